/*
 * Uploads a list of message attachments one after another as a progressional job. For each entry,
 * Work resets the per-file progress, then calls the engine with CancelUploadAttachment as its
 * callback. That callback reports byte progress and tells the engine to stop once cancellation is
 * pending. A false return or an exception cancels the job and skips the remaining files. Progress
 * has two levels, the current file and files done out of the total, which
 * CreateProgressStatePackage builds from _currentInfo and n.
 */
using System;
using System.Collections.Generic;
using TeldaFen.Interface.Services;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Client.FileListPart.Properties;
using System.Windows.Forms;

namespace TeldaFen.Client.FileListPart
{
    internal class UploadMsgAttachmentJob : IProgressionalJob
    {
        List<IAttachmentFileUploadInfo> _uploadList;
        IUploadAttachmentFileEngine _engine;
        IDisplayProcessService _progressSvc;
        IPathTranslateService _pathTransSvc;

        IBackgroundWorker _bgWorker;
        /// <summary>
        /// n counts completed uploads for the total bar. It is never reset, so a second Work call
        /// on the same instance would start from the old count.
        /// </summary>
        int n = 0;
        IAttachmentFileUploadInfo _currentInfo;

        public UploadMsgAttachmentJob(List<IAttachmentFileUploadInfo> uploadList,
            IUploadAttachmentFileEngine engine, IDisplayProcessService progressSvc, IPathTranslateService pathTransSvc)
        {
            _uploadList = uploadList;
            _engine = engine;
            _progressSvc = progressSvc;
            _pathTransSvc = pathTransSvc;
        }

        #region IProgressionalJob 成员

        string IProgressionalJob.Title
        {
            get { return "上传消息附件..."; }
        }

        void IProgressionalJob.Work(Form parent, IBackgroundWorker bgWorker)
        {
            _bgWorker = bgWorker;

            IProgressStatePackage progresstateold;
            foreach (IAttachmentFileUploadInfo uploadInfo in _uploadList)
            {
                // _currentInfo must be set before any report, because both the reset below and the
                // engine callback label progress with its SourcePath.
                _currentInfo = uploadInfo;
                // Each file starts at 0 of 0 so that the per-file bar does not carry over the
                // previous file's bytes.
                progresstateold = CreateProgressStatePackage(0, 0);
                _bgWorker.ReportProgress(progresstateold);
                try
                {
                    // A false return from Upload is handled like a cancellation: the job cancels
                    // and the loop stops.
                    if (!_engine.Upload(uploadInfo, new CancelProcessDelegate(
                        this.CancelUploadAttachment)))
                    {
                        _bgWorker.CancelWork();
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // The error is recorded before cancelling, so the worker holds the cause of
                    // the stop.
                    _bgWorker.SetError(ex);
                    _bgWorker.CancelWork();
                    break;
                }

                // This line is reached only after a successful upload. With 3 files and a failure
                // on the second, n stays 1, and the total bar last showed 0 of 3 for that file.
                n += 1; //另一个文件上传成功

            }
        }
        #endregion

        /// <summary>
        /// Returns true to tell the engine to stop. While cancellation is pending, no progress is
        /// reported.
        /// </summary>
        private bool CancelUploadAttachment(long total, long progress)
        {
            if(_bgWorker.CancellationPending)  //表示用户取消
            {
                return true;
            }

            IProgressStatePackage progresstatenew = CreateProgressStatePackage(total, progress);
            _bgWorker.ReportProgress(progresstatenew);
            return false;
        }

        IProgressStatePackage CreateProgressStatePackage(long total, long progress)
        {
            //注：在此可以分两层对进度进行管理
            //第一层：计算总作业数量，即由多个文件上传而成的作业数量
            //第二层：计算单个文件上传完成的进度

            IProgressStatePackage progresstate = _progressSvc.CreateStatePackage(2);
            // State 0 holds the current file's display path with its byte counts; state 1 holds
            // files done (n) out of the list count.
            progresstate.States[0].Set(_pathTransSvc.ToDisplayPath(_currentInfo.SourcePath), total, progress);
            progresstate.States[1].Set(TeldaFen.Client.FileListPart.Properties.Resources.TotalProcess, (long)_uploadList.Count, (long)n);
            return progresstate;
        }
    }
}
