// Stand-in for DevExpress.XtraTab: a tab control and its pages, on the Windows Forms tab control.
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
