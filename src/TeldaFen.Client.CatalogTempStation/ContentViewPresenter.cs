/*
 * Drives a catalog template content view through CAB event broker topics and commands.
 * Subscriptions load a template into the view for editing, clear it, or hand back the view's XML.
 * The add-row and delete-row command handlers pass straight through to the view. After a template
 * is displayed, SelectedItemsChange recomputes both command states from the view's edit mode and
 * selection. SendCatalogTempContentChanged announces content edits on a topic scoped to this
 * WorkItem.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.Commands;
using Microsoft.Practices.CompositeUI.EventBroker;
using Microsoft.Practices.CompositeUI.SmartParts;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.WinForms;
using TeldaFen.Client.Infrastructure.Interface.Constants;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.Infrastructure;
using TeldaFen.Interface;

namespace TeldaFen.Client.CatalogTempStation
{
    public class ContentViewPresenter : Infrastructure.Interface.Presenter<IContentView>
    {
        /// <summary>
        /// With WorkItem scope, only subscribers in this presenter's WorkItem receive the
        /// notification.
        /// </summary>
        [EventPublication(EventTopicNames.CatalogTempContentChanged, PublicationScope.WorkItem)]
        public event EventHandler<EventArgs> CatalogTempContentChanged;

        /// <summary>
        /// Rebuilds the list on every read. Reference is always excluded, and any type whose
        /// translator entry is null is skipped. For example, three enum values where one is
        /// Reference and one has no translation yield a single pair.
        /// </summary>
        public List<KeyValuePair<CatalogRowType, string>> TempTypeList
        {
            get
            {
                List<KeyValuePair<CatalogRowType, string>> list = new List<KeyValuePair<CatalogRowType, string>>();
                foreach (CatalogRowType type in Enum.GetValues(typeof(CatalogRowType)))
                {
                    if (type == CatalogRowType.Reference)
                        continue;
                    string text = CatalogTempTypeTranslator.Instance[type];
                    if (text != null)
                    {
                        list.Add(new KeyValuePair<CatalogRowType, string>(type, text));
                    }
                }
                return list;
            }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        public void SelectedItemsChange()
        {
            WorkItem.Commands[CommandNames.AddCatalogTempRow].Status = View.EditMode ? CommandStatus.Enabled : CommandStatus.Disabled;
            // Add needs only edit mode, while delete also needs at least one selected row. A
            // read-only view or an empty selection disables delete.
            WorkItem.Commands[CommandNames.DeleteCatalogTempRow].Status = (View.EditMode && (View.SelectedRows.Count > 0)) ? CommandStatus.Enabled : CommandStatus.Disabled;
        }

        public void SendCatalogTempContentChanged()
        {
            // An event with no subscribers is null, so raising it without this check would throw.
            if (CatalogTempContentChanged != null)
            {
                CatalogTempContentChanged(this, new EventArgs());
            }
        }

        [CommandHandler(CommandNames.AddCatalogTempRow)]
        public void AddCatalogTempRowCmd(object sender, EventArgs args)
        {
            View.InsertNewRow();
        }

        [CommandHandler(CommandNames.DeleteCatalogTempRow)]
        public void DeleteCatalogTempRowCmd(object sender, EventArgs args)
        {
            View.DeleteSelected();
        }

        [EventSubscription(EventTopicNames.ShowCatalogTempForEdit, ThreadOption.UserInterface)]
        public void OnShowCatalogTempForEdit(object sender, Infrastructure.Interface.EventArgs<ICatalogTemp> eventArgs)
        {
            View.Display(eventArgs.Data);
            // Refreshes the command states so they match the template just displayed.
            SelectedItemsChange();
        }

        [EventSubscription(EventTopicNames.GetCatalogTempContentXml, ThreadOption.UserInterface)]
        public void OnGetCatalogTempContentXml(object sender, GetCatalogTempXmlEventArgs eventArgs)
        {
            // Xml is assigned only when the template is valid. Callers must test Success before
            // using Xml, because an invalid template leaves Xml as whatever it was before.
            if (View.CurrentTempIsValid)
            {
                eventArgs.Xml = View.CurrentXmlString;
            }
            eventArgs.Success = View.CurrentTempIsValid;
        }

        [EventSubscription(EventTopicNames.ClearCatalogTempContentView, ThreadOption.UserInterface)]
        public void OnClearCatalogTempContentView(object sender, EventArgs eventArgs)
        {
            View.Clear();
        }
    }
}
