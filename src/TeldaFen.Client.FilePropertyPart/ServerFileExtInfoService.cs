/*
 * Stores extension info for one IFile through the file manage service. The getters return a new
 * object from the data provider, filled from the file's current info, or null when the file has
 * none. The setters copy the given info into a new object for the file's path and send it to the
 * service. If the file already has info of that kind, they then copy it back into it. ExtInfo and
 * ExtInfo2 follow the same pattern.
 */
using TeldaFen.Interface;
using TeldaFen.Interface.Services;

namespace TeldaFen.Client.FilePropertyPart
{
    class ServerFileExtInfoService :IFileExtInfoStoreService
    {
        IFile _file;
        IFileManageService _fileMngSvc;
        IDataStructProvideService _dataProvider;

        public ServerFileExtInfoService(IFile file, IFileManageService filePmsSvc, IDataStructProvideService dataProvider)
        {
            _file = file;
            _fileMngSvc = filePmsSvc;
            _dataProvider = dataProvider;
        }

        #region IFileExtInfoStoreService

        IFileExtInfo IFileExtInfoStoreService.GetExtInfo()
        {
            if (_file.ExtInfo == null)
                return null;

            IFileExtInfo info = _dataProvider.CreateFileExtInfo(_file.FullPath);
            // Returning a separate object lets callers edit it without changing the file's info
            // before SaveExtInfo.
            _dataProvider.CopyFileExtInfo(_file.ExtInfo, info);
            return info;
        }

        void IFileExtInfoStoreService.SaveExtInfo(IFileExtInfo extInfo)
        {
            IFileExtInfo newExtInfo = _dataProvider.CreateFileExtInfo(_file.FullPath);
            _dataProvider.CopyFileExtInfo(extInfo, newExtInfo);
            _fileMngSvc.SetFileExtInfo(newExtInfo);
            // The file's own info is updated only after SetFileExtInfo returns, and only when it
            // exists; a null one stays null.
            if (_file.ExtInfo != null)
                _dataProvider.CopyFileExtInfo(newExtInfo, _file.ExtInfo);
        }

        IFileExtInfo2 IFileExtInfoStoreService.GetExtInfo2()
        {
            if (_file.ExtInfo2 == null)
                return null;

            IFileExtInfo2 info = _dataProvider.CreateFileExtInfo2(_file.FullPath);
            _dataProvider.CopyFileExtInfo2(_file.ExtInfo2, info);
            return info;
        }

        void IFileExtInfoStoreService.SaveExtInfo2(IFileExtInfo2 extInfo)
        {
            IFileExtInfo2 newInfo = _dataProvider.CreateFileExtInfo2(_file.FullPath);
            _dataProvider.CopyFileExtInfo2(extInfo, newInfo);
            _fileMngSvc.SetFileExtInfo2(newInfo);
            if (_file.ExtInfo2 != null)
                _dataProvider.CopyFileExtInfo2(newInfo, _file.ExtInfo2);
        }

        #endregion
    }
}
