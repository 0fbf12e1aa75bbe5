// Stand-in for DevExpress.XtraTab: a tab control and its pages, on the Windows Forms tab control.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        /// <summary>A page whose PageEnabled is false cannot be chosen.</summary>
        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            XtraTabPage page = e.TabPage as XtraTabPage;
            if (page != null && !page.PageEnabled)
                e.Cancel = true;
            base.OnSelecting(e);
        }

        /// <summary>
        /// The focus leaving a page that is being removed comes here before the selected index is
        /// set back; the page that index names may be gone, so there is no page to enter then.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            if (SelectedIndex < TabCount)
                base.OnEnter(e);
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    public class XtraTabPage : TabPage
    {
        public bool PageEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }
    }
}
