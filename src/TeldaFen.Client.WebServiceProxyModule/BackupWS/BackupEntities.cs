using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace TeldaFen.Client.WebServiceProxyModule.BackupWS
{
    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class BackupParam {
        
        private int idField;
        
        private int userIdField;
        
        private string titleField;
        
        private string[] sourceFilesField;
        
        private string targetPathField;
        
        private long copyModeField;
        
        private long scheduleTypeField;
        
        private long scheduleDateTimeField;
        
        private int isRunningField;
        
        private int isEnabledField;
        
        private long lastRunDateTimeField;
        
        private long modifyDateTimeField;
        
        private int lastRunStateField;
        
        private int isOverwriteModeField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [XmlElementAttribute("sourceFiles")]
        public string[] sourceFiles {
            get {
                return this.sourceFilesField;
            }
            set {
                this.sourceFilesField = value;
            }
        }
        
        public string targetPath {
            get {
                return this.targetPathField;
            }
            set {
                this.targetPathField = value;
            }
        }
        
        public long copyMode {
            get {
                return this.copyModeField;
            }
            set {
                this.copyModeField = value;
            }
        }
        
        public long scheduleType {
            get {
                return this.scheduleTypeField;
            }
            set {
                this.scheduleTypeField = value;
            }
        }
        
        public long scheduleDateTime {
            get {
                return this.scheduleDateTimeField;
            }
            set {
                this.scheduleDateTimeField = value;
            }
        }
        
        public int isRunning {
            get {
                return this.isRunningField;
            }
            set {
                this.isRunningField = value;
            }
        }
        
        public int isEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
        
        public long lastRunDateTime {
            get {
                return this.lastRunDateTimeField;
            }
            set {
                this.lastRunDateTimeField = value;
            }
        }
        
        public long modifyDateTime {
            get {
                return this.modifyDateTimeField;
            }
            set {
                this.modifyDateTimeField = value;
            }
        }
        
        public int lastRunState {
            get {
                return this.lastRunStateField;
            }
            set {
                this.lastRunStateField = value;
            }
        }
        
        public int isOverwriteMode {
            get {
                return this.isOverwriteModeField;
            }
            set {
                this.isOverwriteModeField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class RestoreParam {
        
        private int idField;
        
        private int userIdField;
        
        private string[] sourceFilesField;
        
        private string[] targetFilesField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int userId {
            get {
                return this.userIdField;
            }
            set {
                this.userIdField = value;
            }
        }
        
        [XmlElementAttribute("sourceFiles")]
        public string[] sourceFiles {
            get {
                return this.sourceFilesField;
            }
            set {
                this.sourceFilesField = value;
            }
        }
        
        [XmlElementAttribute("targetFiles")]
        public string[] targetFiles {
            get {
                return this.targetFilesField;
            }
            set {
                this.targetFilesField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class FileInfo {
        
        private string nameField;
        
        private string pathField;
        
        private long lengthField;
        
        private long modifiedTimeField;
        
        private bool isDirectoryField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        public long length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        public long modifiedTime {
            get {
                return this.modifiedTimeField;
            }
            set {
                this.modifiedTimeField = value;
            }
        }
        
        public bool isDirectory {
            get {
                return this.isDirectoryField;
            }
            set {
                this.isDirectoryField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class DirTreeNode {
        
        private int idField;
        
        private int parentIdField;
        
        private string dirField;
        
        private string nameField;
        
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public int parentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }
        
        public string dir {
            get {
                return this.dirField;
            }
            set {
                this.dirField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class BackupDeviceParam {
        
        private string remoteIPField;
        
        private string serialNumberField;
        
        private string remotePathField;
        
        private string localPathField;
        
        public string remoteIP {
            get {
                return this.remoteIPField;
            }
            set {
                this.remoteIPField = value;
            }
        }
        
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        public string remotePath {
            get {
                return this.remotePathField;
            }
            set {
                this.remotePathField = value;
            }
        }
        
        public string localPath {
            get {
                return this.localPathField;
            }
            set {
                this.localPathField = value;
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class CopyMission {
        
        private int idField;
        
        private long totalField;
        
        private long processField;
        
        private int stateField;
        
        private string errMsgField;
        
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public long Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        public long Process {
            get {
                return this.processField;
            }
            set {
                this.processField = value;
            }
        }
        
        public int State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [XmlElementAttribute(IsNullable=true)]
        public string ErrMsg {
            get {
                return this.errMsgField;
            }
            set {
                this.errMsgField = value;
            }
        }
    }
}
