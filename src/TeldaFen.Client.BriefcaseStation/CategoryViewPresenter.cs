/*
 * Presenter for the category tree. It resolves IBriefcaseService from the WorkItem and handles the
 * add, delete and rename category commands by name. Each command changes data through the service
 * and then has the view rebuild its tree. It also publishes two global events:
 * ChangeBriefcaseCategory carries the selected id, and RefreshBriefcase asks listeners to reload.
 * LayoutViewPresenter subscribes to both.
 */
namespace TeldaFen.Client.BriefcaseStation
{
    using System;
    using System.Windows.Forms;
    using Microsoft.Practices.CompositeUI.Commands;
    using Microsoft.Practices.CompositeUI.EventBroker;
    using TeldaFen.Client.Infrastructure.Interface;
    using TeldaFen.Client.UIServiceModule;
    using TeldaFen.Interface.Services;

    public class CategoryViewPresenter : Presenter<ICategoryView>
    {
        /// <summary>
        /// Although declared with plain EventArgs, the event is raised with EventArgs&lt;int&gt;
        /// holding the category id, and subscribers read that type.
        /// </summary>
        [EventPublication("ChangeBriefcaseCategory", PublicationScope.Global)]
        public event EventHandler<EventArgs> ChangeBriefcaseCategory;
        [EventPublication("RefreshBriefcase", PublicationScope.Global)]
        public event EventHandler<EventArgs> RefreshBriefcase;


        public IBriefcaseService BriefcaseSvc
        {
            get
            {
                // The service is looked up again on every access rather than cached.
                return WorkItem.Services.Get<IBriefcaseService>();
            }
        }

        public override void OnViewReady()
        {
            base.OnViewReady();

            View.RefreshCategory();
        }

        public void OnCloseView()
        {
            CloseView();
        }

        public void SendChangeBriefcaseCategory(int category)
        {
            // With no subscribers the call does nothing.
            if (ChangeBriefcaseCategory != null)
            {
                ChangeBriefcaseCategory(this, new TeldaFen.Client.Infrastructure.Interface.EventArgs<int>(category));
            }
        }

        public void SendRefreshBriefcase()
        {
            if (RefreshBriefcase != null)
            {
                RefreshBriefcase(this, new EventArgs());
            }
        }

        #region coomands


        [CommandHandler("AddBriefcaseCategory")]
        public void AddBriefcaseCategoryCmd(object sender, EventArgs args)
        {
            // The name dialog starts empty. Only OK adds a category, using the entered text as is.
            GeneralNameForm form = new GeneralNameForm("添加类别", "请输入类别名称：", "");
            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                BriefcaseSvc.AddBriefcaseCategory(form.Content);

                View.RefreshCategory();
            }
        }


        [CommandHandler("DeleteBriefcaseCategory")]
        public void DeleteBriefcaseCategoryCmd(object sender, EventArgs args)
        {
            // Button2 (No) is the default button, so pressing Enter does not delete.
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("真的要删除类别吗?", "警告", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.Yes)
            {
                BriefcaseSvc.DeleteBriefcaseCategory(View.CurrentCategory);

                View.RefreshCategory();

                // The deleted node is gone after the rebuild, so listeners are switched to id 0,
                // the root's id.
                SendChangeBriefcaseCategory(0);
            }
        }


        [CommandHandler("RenameBriefcaseCategory")]
        public void RenameBriefcaseCategoryCmd(object sender, EventArgs args)
        {
            // The dialog is prefilled with the selected node's current text.
            GeneralNameForm form = new GeneralNameForm("重命名类别", "请输入类别名称：", View.CurrentCategoryName);
            if (form.ShowDialog() == DialogResult.OK)
            {
                BriefcaseSvc.RenameBriefcaseCategory(View.CurrentCategory, form.Content);

                View.RefreshCategory();
            }
        }

        #endregion
    }
}
