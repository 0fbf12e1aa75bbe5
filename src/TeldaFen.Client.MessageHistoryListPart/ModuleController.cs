/*
 * Run performs the module's setup in a fixed order: first services, then the menu, then the tool
 * strip, then views. Each step is a private method.
 */
using Microsoft.Practices.CompositeUI;
using Microsoft.Practices.CompositeUI.UIElements;
using Microsoft.Practices.CompositeUI.WinForms;
using TeldaFen.Client.Infrastructure.Interface;


namespace TeldaFen.Client.MessageHistoryListPart
{
    public class ModuleController : WorkItemController
    {

        /// <summary>
        /// Overrides the WorkItemController entry point that Module.Load calls after creating the
        /// controlled WorkItem.
        /// </summary>
        public override void Run()
        {
            AddServices();
            ExtendMenu();
            ExtendToolStrip();
            AddViews();
        }

        #region AddServices
        private void AddServices()
        {
        }
        #endregion
        #region ExtendMenu 菜单
        private void ExtendMenu()
        {
        }
        #endregion
        #region ExtendToolStrip 控制条
        private void ExtendToolStrip()
        {
        }
        #endregion
        #region AddViews 注册视图
        private void AddViews()
        {
        }
        #endregion

    }
}
