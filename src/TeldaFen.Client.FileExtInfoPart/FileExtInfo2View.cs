/*
 * A DevExpress user control that shows eight text fields of an IFileExtInfo2 record and serves as
 * the passive view of FileExtInfo2ViewPresenter. The presenter is injected through the Presenter
 * setter, which links it back to this control. On Load the view lays itself out, asks the
 * presenter to fill it, then locks the editors if the presenter reports read-only. Data moves
 * through Clear, Display and Fill, and every editor's TextChanged is forwarded to the presenter to
 * mark edits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Microsoft.Practices.ObjectBuilder;
using Microsoft.Practices.CompositeUI.SmartParts;

using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.FileExtInfoPart
{
    [SmartPart()]
    public partial class FileExtInfo2View : DevExpress.XtraEditors.XtraUserControl, IFileExtInfo2View, ISmartPartInfoProvider
    {
        FileExtInfo2ViewPresenter _presenter;
        /// <summary>
        /// The object builder sets this when it builds the view, so it must run before Load,
        /// because the Load and change handlers call through _presenter.
        /// </summary>
        [CreateNew()]
        public FileExtInfo2ViewPresenter Presenter
        {
            set
            {
                _presenter = value;
                _presenter.View = this;
            }
        }

        public FileExtInfo2View()
        {
            InitializeComponent();
            this.Load += new EventHandler(FileExtInfo2View_Load);
        }

        private void FileExtInfo2View_Load(object sender, EventArgs e)
        {
            // Layout is applied before the presenter loads data into the editors.
            _presenter.WorkItem.Services.Get<IUILayout>().InitUILayout((Control)this);

            _presenter.OnViewReady();

            // All eight editors follow one presenter flag; when no flag is stored it reads as
            // true, so the editors start locked.
            this.textEditTitle.Properties.ReadOnly = _presenter.ReadOnly;
            this.textEditActors.Properties.ReadOnly = _presenter.ReadOnly;
            this.memoEditMainContent.Properties.ReadOnly = _presenter.ReadOnly;
            this.textEditDirectors.Properties.ReadOnly = _presenter.ReadOnly;
            this.textEditPhotographers.Properties.ReadOnly = _presenter.ReadOnly;
            this.textEditLocation.Properties.ReadOnly = _presenter.ReadOnly;
            this.textEditDuration.Properties.ReadOnly = _presenter.ReadOnly;
            this.textEditPackaging.Properties.ReadOnly = _presenter.ReadOnly;
        }
                         
        #region ISmartPartInfoProvider 成员

        ISmartPartInfo ISmartPartInfoProvider.GetSmartPartInfo(Type smartPartInfoType)
        {
            // Creates whatever info type the workspace requests, so that type needs a public
            // parameterless constructor; only Title is set, from the module resources.
            ISmartPartInfo info = (ISmartPartInfo)Activator.CreateInstance(smartPartInfoType);
            info.Title = TeldaFen.Client.FileExtInfoPart.Properties.Resources.ExtreInfo2;
            return info;
        }

        #endregion

        #region IFileExtInfo2View 成员

        void IFileExtInfo2View.Clear()
        {
            this.textEditTitle.Text = "";
            this.textEditActors.Text = "";
            this.memoEditMainContent.Text = "";
            this.textEditDirectors.Text = "";
            this.textEditPhotographers.Text = "";
            this.textEditLocation.Text = "";
            this.textEditDuration.Text = "";
            this.textEditPackaging.Text = "";
        }

        /// <summary>
        /// Each assignment raises TextChanged, which reaches the presenter's ValueChanged; the
        /// presenter therefore resets its modify flag after calling this.
        /// </summary>
        void IFileExtInfo2View.Display(TeldaFen.Interface.IFileExtInfo2 value)
        {
            this.textEditTitle.Text = value.Title;
            this.textEditActors.Text = value.Actors;
            this.memoEditMainContent.Text = value.MainContent;
            this.textEditDirectors.Text = value.Directors;
            this.textEditPhotographers.Text = value.Photographers;
            this.textEditLocation.Text = value.Location;
            this.textEditDuration.Text = value.Duration;
            this.textEditPackaging.Text = value.Packaging;
        }

        /// <summary>
        /// Overwrites all eight properties of the given object with the current editor texts,
        /// including any blank ones.
        /// </summary>
        void IFileExtInfo2View.Fill(TeldaFen.Interface.IFileExtInfo2 extInfo)
        {
            extInfo.Title = this.textEditTitle.Text;
            extInfo.Actors = this.textEditActors.Text;
            extInfo.MainContent = this.memoEditMainContent.Text;
            extInfo.Directors = this.textEditDirectors.Text;
            extInfo.Photographers = this.textEditPhotographers.Text;
            extInfo.Location = this.textEditLocation.Text;
            extInfo.Duration = this.textEditDuration.Text;
            extInfo.Packaging = this.textEditPackaging.Text;
        }

        #endregion

        /// <summary>
        /// The designer attaches this to TextChanged on all eight editors, so both typed and
        /// programmatic changes report here.
        /// </summary>
        private void ExtInfoCtrlData_Changed(object sender, EventArgs e)
        {
            _presenter.ValueChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
