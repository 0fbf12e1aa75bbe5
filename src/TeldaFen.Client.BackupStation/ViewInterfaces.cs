/*
 * Declares the backup station's view contracts. ILayoutView is what LayoutViewPresenter drives: it
 * exposes the mode flags the presenter reads for command states and the job operations its command
 * handlers call. IFileRow describes a file row by name, length and modification time.
 */
using System;
using System.Collections.Generic;
using TeldaFen.Client.FileListPart;
using TeldaFen.Client.Infrastructure.Interface;
using TeldaFen.Interface;
using TeldaFen.Interface.Services;
using Microsoft.Practices.CompositeUI.EventBroker;
using TeldaFen.Client.FileSelectedPart;

namespace TeldaFen.Client.BackupStation
{
    public interface IBrowserView
    {
        void Init();
    }

    internal interface IFileRow
    {
        IFileInfo FileInfo { get; }
        string Name { get; }
        long Length { get; }
        DateTime ModifyTime { get; }
    }

    public interface ILayoutView
    {
        void Init();

        bool NewBackupJobMode { get; set; }
        bool ModifyBackupJobMode { get; set; }
        bool HaveBackupJobsInList { get; }

        void ShowSelectedAttachmentFileList();

        void ShowSelectedJobDetail();

        void EnableRowChangedTrigger(bool enable);
        void EnableJobControls(bool enable);
        void NewBackupJob();
        /// <summary>
        /// forceManual is true when the presenter found any private-section file in the list.
        /// </summary>
        void AddToBackupJobs(List<IBasicFile> attachmentFileList, bool forceManual);
        void ModifyBackupJob(List<IBasicFile> attachmentFileList, bool forceManual);
        TeldaFen.Interface.IBackupParam GetSelectedJob();

        void RefreshBackupJobs();
    }
}
