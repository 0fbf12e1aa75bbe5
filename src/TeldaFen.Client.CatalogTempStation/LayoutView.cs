/*
 * A user control holding two deck workspaces stacked top and bottom in a splitter. Each workspace
 * is renamed to a shared location name so smart parts can be shown in it by that name. The
 * injected presenter gets this view, is told when the control loads, and is disposed with it.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.WinForms;
using Microsoft.Practices.ObjectBuilder;
using DevExpress.XtraEditors;
using TeldaFen.Client.Infrastructure.UI.Interface.Constants;

namespace TeldaFen.Client.CatalogTempStation
{
    [SmartPart]
    public partial class LayoutView : XtraUserControl, ILayoutView
    {
        LayoutViewPresenter _presenter;

        public LayoutView()
        {
            InitializeComponent();
            // These assignments must follow InitializeComponent, which sets the designer names
            // they replace.
            controlWorkspace.Name = WorkspaceLocationNames.CatalogTempControlWorkspace;
            contentWorkspace.Name = WorkspaceLocationNames.CatalogTempContentWorkspace;
        }


        #region Init & Clean
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_presenter != null)
                    _presenter.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        [CreateNew]
        public LayoutViewPresenter Presenter
        {
            set
            {
                this._presenter = value;
                // The value is dereferenced right away, so a null presenter throws here.
                _presenter.View = this;
            }
        }
        #endregion

        #region Event Handler

        protected override void OnLoad(EventArgs e)
        {
            // Requires the presenter to have been injected first. It is notified before the base
            // load event is raised.
            _presenter.OnViewReady();
            base.OnLoad(e);
        }

        #endregion
    }
}
