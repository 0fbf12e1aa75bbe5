/*
 * Backs a single catalog view. It decides from the selected row whether rows may be added or
 * deleted, and it saves, exports or deletes the view's catalog through the catalog service held by
 * the WorkItem. The services and the selected property item are looked up on the WorkItem each
 * time they are read and are never stored in fields. Deleting a catalog runs the RefreshCatalogs
 * command, which LayoutViewPresenter handles by rebuilding all catalog tabs.
 */
using Microsoft.Practices.CompositeUI;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.CatalogPart
{
    /// <summary>
    /// 编目视图Presenter
    /// </summary>
    public class CatalogViewPresenter : Presenter<ICatalogView>
    {
        #region public property

        /// <summary>
        /// 编目服务
        /// </summary>
        public ICatalogService CatalogSvc
        {
            get
            {
                return WorkItem.Services.Get<ICatalogService>();
            }
        }

        /// <summary>
        /// 配置服务
        /// </summary>
        public IConfigProvideService ConfigProvideSvc
        {
            get { return WorkItem.Services.Get<IConfigProvideService>(); }
        }

        /// <summary>
        /// 选择属性列表项
        /// </summary>
        public IBasicFile PropItem
        {
            get
            {
                // Returns null when the state entry is missing or is not an IBasicFile.
                return WorkItem.State["PropertyItem"] as IBasicFile;
            }
        }
        #endregion

        #region public method
        /// <summary>
        /// 可以增加当前编目项
        /// </summary>
        public bool CanAddCurrentCatalogRow()
        {
            var result = false;
            var catalogItemWrapper = View.GetSelectedCatalogRow();
            // Adding is allowed only when a row is selected, that row is repeatable and it is not
            // inside a group. With no selection the result is false.
            if (catalogItemWrapper != null && catalogItemWrapper.Repeatable && !catalogItemWrapper.IsInGroup)
                result = true;
            return result;
        }

        /// <summary>
        /// 可以删除当前编目项
        /// </summary>
        public bool CanDeleteCurrentCatalogRow()
        {
            var result = false;
            var catalogItemWrapper = View.GetSelectedCatalogRow();
            // Deletion also needs the view to hold more than one row with this name, so the last
            // instance of a repeatable row cannot be removed. The second argument tells the view
            // whether the row is a GroupBegin row.
            if (catalogItemWrapper != null && catalogItemWrapper.Repeatable && View.IsMoreThanOneRow(catalogItemWrapper.Name, catalogItemWrapper.Type == CatalogRowType.GroupBegin) && !catalogItemWrapper.IsInGroup)
                result = true;
            return result;
        }

        /// <summary>
        /// 删除当前编目
        /// </summary>
        public void DeleteCurrentCatalog()
        {
            CatalogSvc.DeleteCatalog(View.Catalog.Id);
            // Runs LayoutViewPresenter.RefreshCatalogsCmd, which rebuilds the tabs so the deleted
            // catalog no longer shows.
            WorkItem.Commands["RefreshCatalogs"].Execute();
        }

        /// <summary>
        /// 应用当前编目的改变
        /// </summary>
        public void ApplyCurrentCatalogChange()
        {
            // The stored record is reloaded by id, and only its Catalog text is replaced with the
            // view's current serialized string before saving. The lock is released only after the
            // update call returns.
            var catalog = CatalogSvc.GetCatalogById(View.Catalog.Id);
            catalog.Catalog = View.GetCurrentCatalogString();
            CatalogSvc.UpdateCatalog(catalog);
            CatalogSvc.UnlockCatalog(View.Catalog.Id);
        }

        /// <summary>
        /// 导出当前编目
        /// </summary>
        public void ExportCurrentCatalog()
        {
            var catalog = CatalogSvc.GetCatalogById(View.Catalog.Id);

            var diag = new System.Windows.Forms.SaveFileDialog();
            // Example: an item shown as Report with a catalog named Basic suggests the file name
            // Report-Basic.xml.
            diag.FileName = PropItem.DisplayName + "-" + catalog.Name + ".xml";
            diag.Filter = Properties.Resources.XmlFilter;
            diag.RestoreDirectory = true;

            if (diag.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Writes the view's current catalog string, which may include unsaved edits,
                // rather than the stored one. Cancelling the dialog writes nothing.
                System.IO.File.WriteAllText(diag.FileName, View.GetCurrentCatalogString());
            }
        }

        #endregion

        #region event handler

        /// <summary>
        /// 执行关闭视图
        /// </summary>
        public void OnCloseView()
        {
            CloseView();
        }

        /// <summary>
        /// 视图加载方法
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
        }
        #endregion
    }
}
