/*
 * Presenter of the file properties page; when its view is ready it hands over the item in
 * State["PropertyItem"], and it also offers path translation and closing.
 */
using TeldaFen.Client.Infrastructure.Interface;

namespace TeldaFen.Client.FilePropertyPart
{
    /// <summary>
    /// FilePropViewPresenter类，实现文件属性页的View
    /// </summary>
    public class FilePropViewPresenter : Presenter<IFilePropView>
    {
        /// <summary>路径转换服务</summary>
        public IPathTranslateService PathTranslator
        {
            get { return WorkItem.Services.Get<IPathTranslateService>(); }
        }

        /// <summary>
        /// View已经准备好
        /// </summary>
        public override void OnViewReady()
        {
            base.OnViewReady();
            // The item is cast with as, so a state value that is not an IFile reaches Display as
            // null.
            View.Display(WorkItem.State["PropertyItem"] as IFile);
        }

        /// <summary>关闭窗口</summary>
        public void OnCloseView()
        {
            CloseView();
        }
    }
}
