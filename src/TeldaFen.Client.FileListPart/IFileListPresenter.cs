/*
 * Drag-and-drop contract: first ask which effect a drop of the source files onto the target folder
 * would have, then perform the drop with that effect.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.FileListPart
{
    interface IFileListPresenter
    {
        DragDropEffects GetDrapDropEffect(IList<IBasicFile> srcFiles, IFolder target,
            bool forceMove, bool forceCopy);
        void DragDrop(IList<IBasicFile> srcFiles, IFolder target, DragDropEffects effect);
        bool BriefcaseMode { get; }
    }
}
