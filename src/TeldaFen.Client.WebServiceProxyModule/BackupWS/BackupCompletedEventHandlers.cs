using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace TeldaFen.Client.WebServiceProxyModule.BackupWS
{
    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void AddBackupJobCompletedEventHandler(object sender, AddBackupJobCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void DeleteBackupJobCompletedEventHandler(object sender, DeleteBackupJobCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ExecBackupJobCompletedEventHandler(object sender, ExecBackupJobCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetActiveBackupMissionCompletedEventHandler(object sender, GetActiveBackupMissionCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetBackupDeviceDirTreeCompletedEventHandler(object sender, GetBackupDeviceDirTreeCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetBackupDeviceFilesCompletedEventHandler(object sender, GetBackupDeviceFilesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetBackupDeviceParamCompletedEventHandler(object sender, GetBackupDeviceParamCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetBackupJobCompletedEventHandler(object sender, GetBackupJobCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetBackupJobsCompletedEventHandler(object sender, GetBackupJobsCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetLastBackupLogCompletedEventHandler(object sender, GetLastBackupLogCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ModifyBackupJobCompletedEventHandler(object sender, ModifyBackupJobCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void MountBackupDeviceCompletedEventHandler(object sender, MountBackupDeviceCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void RestoreBackupFilesCompletedEventHandler(object sender, RestoreBackupFilesCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void SetBackupDeviceParamCompletedEventHandler(object sender, SetBackupDeviceParamCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void TestMountBackupDeviceCompletedEventHandler(object sender, TestMountBackupDeviceCompletedEventArgs e);

    [GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void UnmountBackupDeviceCompletedEventHandler(object sender, UnmountBackupDeviceCompletedEventArgs e);
}
