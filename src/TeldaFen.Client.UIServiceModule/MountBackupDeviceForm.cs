/*
 * Dialog for editing and testing the parameters used to mount a backup device. On construction it
 * loads localized captions, then fills the four text boxes from the backup service's current
 * device parameters. The Test button builds a parameter object from the edited fields, asks the
 * service to test the mount, and turns the returned code into a message box. The Mount and Cancel
 * buttons have no handler here; they close the dialog with OK or Cancel, and the edited values
 * stay readable through the four string properties.
 */
using System;
using System.Windows.Forms;
using TeldaFen.Interface;
using DevExpress.XtraEditors;
using TeldaFen.Interface.Services;
using TeldaFen.Client.UIServiceModule.Properties;

namespace TeldaFen.Client.UIServiceModule
{
    public partial class MountBackupDeviceForm : DevExpress.XtraEditors.XtraForm
    {
        private IBackupService _backupSrv;
        public string RemoteIP
        {
            get { return textEditRemoteIP.Text; }
            set { textEditRemoteIP.Text = value; }
        }
        public string SerialNumber
        {
            get { return textEditRemoteSerial.Text; }
            set { textEditRemoteSerial.Text = value; }
        }
        public string RemotePath
        {
            get { return textEditRemotePath.Text; }
            set { textEditRemotePath.Text = value; }
        }
        public string LocalPath
        {
            get { return textEditLocalPath.Text; }
            set { textEditLocalPath.Text = value; }
        }

        public MountBackupDeviceForm(IBackupService backupSrv)
        {
            // Must run before anything below, since every control that the properties and label
            // assignments touch is created there.
            InitializeComponent();
            _backupSrv = backupSrv;

            // Replaces the fixed captions set in InitializeComponent with resource strings looked
            // up for the current UI culture.
            Text = Properties.Resources.MountBackupDevice;
            labelRemoteIP.Text = Properties.Resources.RemoteIPLabel;
            labelLocalPath.Text = Properties.Resources.LocalPathLabel;
            labelRemotePath.Text = Properties.Resources.RemotePathLabel;
            labelRemoteSerial.Text = Properties.Resources.RemoteSerialLabel;
            buttonMount.Text = Properties.Resources.Mount;
            buttonTest.Text = Properties.Resources.Test;
            buttonCancel.Text = Properties.Resources.Cancel;

            IBackupDeviceParam bp = _backupSrv.GetBackupDeviceParam();
            RemoteIP = bp.RemoteIP;
            SerialNumber = bp.SerialNumber;
            RemotePath = bp.RemotePath;
            LocalPath = bp.LocalPath;
        }

        private void buttonTest_Click(object sender, EventArgs e)
        {
            IBackupDeviceParam bp = _backupSrv.GetBackupDeviceParam();
            bp.RemoteIP = this.RemoteIP;
            bp.SerialNumber = this.SerialNumber;
            bp.RemotePath = this.RemotePath;
            bp.LocalPath = this.LocalPath;
            // The service answers with a plain int; casting it to the enum never throws, so a code
            // with no matching case below shows no message at all.
            int rc = _backupSrv.TestMountBackupDevice(bp);
            BackupDeviceMountResults bdmr = (BackupDeviceMountResults)rc;
            switch (bdmr)
            {
                case BackupDeviceMountResults.Unknown:
                    XtraMessageBox.Show(Properties.Resources.UnknownError);
                    break;
                case BackupDeviceMountResults.Success:
                    XtraMessageBox.Show(Properties.Resources.TestSuccess);
                    break;
                case BackupDeviceMountResults.InvalidLocalPath:
                    XtraMessageBox.Show(Properties.Resources.InvalidLocalPath);
                    break;
                case BackupDeviceMountResults.InvalidRemotePath:
                    XtraMessageBox.Show(Properties.Resources.InvalidRemotePath);
                    break;
                case BackupDeviceMountResults.InvalidRemoteIPOrSystemID:
                    XtraMessageBox.Show(Properties.Resources.InvalidRemoteIPOrSystemID);
                    break;
            }
        }
    }
}
