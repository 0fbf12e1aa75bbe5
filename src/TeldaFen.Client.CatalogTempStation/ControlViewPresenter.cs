using System;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.CatalogPart;
using TeldaFen.Client.CatalogTempStation.Constants;
using TeldaFen.Client.CatalogTempStation.Properties;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.CatalogTempStation
{
    /// <summary>
    /// Presenter of the template list: adds, saves and deletes templates, and has the content view
    /// show, clear and hand over the template being edited.
    /// </summary>
    public class ControlViewPresenter : Presenter<IControlView>
    {
        [EventPublication(EventTopicNames.ShowCatalogTempForEdit, PublicationScope.WorkItem)]
        public event EventHandler<EventArgs<ICatalogTemp>> ShowCatalogTempForEdit;

        [EventPublication(EventTopicNames.GetCatalogTempContentXml, PublicationScope.WorkItem)]
        public event EventHandler<GetCatalogTempXmlEventArgs> GetCatalogTempContentXml;

        [EventPublication(EventTopicNames.ClearCatalogTempContentView, PublicationScope.WorkItem)]
        public event EventHandler<EventArgs> ClearCatalogTempContentView;

        public ICatalogService CatalogSvc
        {
            get { return WorkItem.Services.Get<ICatalogService>(); }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
            RefreshTemps(0);
        }

        /// <summary>
        /// Reads the templates again; the list's selection then shows the chosen one.
        /// </summary>
        public void RefreshTemps(int selectId)
        {
            View.SetCatalogTemps(CatalogSvc.GetCatalogTemps(), selectId);
        }

        /// <summary>
        /// Called when the list's selection changes: the chosen template goes to the content view,
        /// with nothing yet to save.
        /// </summary>
        public void ShowSelectedTemp()
        {
            ICatalogTemp temp = View.SelectedTemp;
            if (temp == null)
            {
                View.TempName = "";
                if (ClearCatalogTempContentView != null)
                    ClearCatalogTempContentView(this, EventArgs.Empty);
            }
            else
            {
                View.TempName = temp.Name;
                if (ShowCatalogTempForEdit != null)
                    ShowCatalogTempForEdit(this, new EventArgs<ICatalogTemp>(temp));
            }
            View.Modified = false;
        }

        [EventSubscription(EventTopicNames.CatalogTempContentChanged, ThreadOption.UserInterface)]
        public void OnCatalogTempContentChanged(object sender, EventArgs eventArgs)
        {
            View.Modified = View.SelectedTemp != null;
        }

        public void TempNameChanged()
        {
            View.Modified = View.SelectedTemp != null;
        }

        /// <summary>
        /// A new template has no rows; it is named by the name field, or a default name.
        /// </summary>
        public void AddTemp()
        {
            string name = View.TempName.Trim();
            if (name.Length == 0 || (View.SelectedTemp != null && name == View.SelectedTemp.Name))
                name = Resources.NewTempName;
            ICatalogTemp temp = CatalogSvc.AddCatalogTemp(name, CatalogXmlParser.CreateEmptyCatalogTempXmlString());
            RefreshTemps(temp.Id);
        }

        /// <summary>
        /// Saves the name and the rows of the chosen template; rows whose groups are unbalanced or
        /// nested are not saved.
        /// </summary>
        public void SaveTemp()
        {
            ICatalogTemp temp = View.SelectedTemp;
            GetCatalogTempXmlEventArgs args = new GetCatalogTempXmlEventArgs();
            if (GetCatalogTempContentXml != null)
                GetCatalogTempContentXml(this, args);
            if (!args.Success)
            {
                View.ShowMessage(Resources.InvalidTemp);
                return;
            }
            if (View.TempName.Trim().Length > 0)
                temp.Name = View.TempName.Trim();
            temp.Content = args.Xml;
            CatalogSvc.UpdateCatalogTemp(temp);
            RefreshTemps(temp.Id);
        }

        public void DeleteTemp()
        {
            ICatalogTemp temp = View.SelectedTemp;
            if (!View.Confirm(string.Format(Resources.ConfirmDeleteTemp, temp.Name)))
                return;
            CatalogSvc.DeleteCatalogTemp(temp.Id);
            RefreshTemps(0);
        }
    }
}
