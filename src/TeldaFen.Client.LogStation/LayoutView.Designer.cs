namespace TeldaFen.Client.LogStation
{
    partial class LayoutView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelFrom = new System.Windows.Forms.Label();
            this.dateFrom = new System.Windows.Forms.DateTimePicker();
            this.labelTo = new System.Windows.Forms.Label();
            this.dateTo = new System.Windows.Forms.DateTimePicker();
            this.labelUser = new System.Windows.Forms.Label();
            this.comboUser = new System.Windows.Forms.ComboBox();
            this.labelOpType = new System.Windows.Forms.Label();
            this.comboOpType = new System.Windows.Forms.ComboBox();
            this.buttonQuery = new DevExpress.XtraEditors.SimpleButton();
            this.buttonLogonReport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonExport = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRestore = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRestoreAll = new DevExpress.XtraEditors.SimpleButton();
            this.panelCondition = new System.Windows.Forms.Panel();
            this.listLog = new System.Windows.Forms.ListView();
            this.columnOpTime = new System.Windows.Forms.ColumnHeader();
            this.columnUser = new System.Windows.Forms.ColumnHeader();
            this.columnIP = new System.Windows.Forms.ColumnHeader();
            this.columnOperation = new System.Windows.Forms.ColumnHeader();
            this.columnOpDetail = new System.Windows.Forms.ColumnHeader();
            this.columnResult = new System.Windows.Forms.ColumnHeader();
            this.panelCondition.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Location = new System.Drawing.Point(8, 12);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Text = "从";
            // 
            // dateFrom
            // 
            this.dateFrom.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateFrom.Location = new System.Drawing.Point(30, 8);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(140, 21);
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new System.Drawing.Point(176, 12);
            this.labelTo.Name = "labelTo";
            this.labelTo.Text = "到";
            // 
            // dateTo
            // 
            this.dateTo.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTo.Location = new System.Drawing.Point(198, 8);
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(140, 21);
            // 
            // labelUser
            // 
            this.labelUser.AutoSize = true;
            this.labelUser.Location = new System.Drawing.Point(346, 12);
            this.labelUser.Name = "labelUser";
            this.labelUser.Text = "用户";
            // 
            // comboUser
            // 
            this.comboUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUser.Location = new System.Drawing.Point(380, 8);
            this.comboUser.Name = "comboUser";
            this.comboUser.Size = new System.Drawing.Size(150, 20);
            // 
            // labelOpType
            // 
            this.labelOpType.AutoSize = true;
            this.labelOpType.Location = new System.Drawing.Point(538, 12);
            this.labelOpType.Name = "labelOpType";
            this.labelOpType.Text = "操作类型";
            // 
            // comboOpType
            // 
            this.comboOpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOpType.Location = new System.Drawing.Point(596, 8);
            this.comboOpType.Name = "comboOpType";
            this.comboOpType.Size = new System.Drawing.Size(130, 20);
            // 
            // buttonQuery
            // 
            this.buttonQuery.Location = new System.Drawing.Point(8, 38);
            this.buttonQuery.Name = "buttonQuery";
            this.buttonQuery.Size = new System.Drawing.Size(75, 23);
            this.buttonQuery.Text = "查询";
            // 
            // buttonLogonReport
            // 
            this.buttonLogonReport.Location = new System.Drawing.Point(89, 38);
            this.buttonLogonReport.Name = "buttonLogonReport";
            this.buttonLogonReport.Size = new System.Drawing.Size(100, 23);
            this.buttonLogonReport.Text = "查看登录报表";
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(195, 38);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(75, 23);
            this.buttonExport.Text = "导出日志";
            // 
            // buttonRestore
            // 
            this.buttonRestore.Location = new System.Drawing.Point(276, 38);
            this.buttonRestore.Name = "buttonRestore";
            this.buttonRestore.Size = new System.Drawing.Size(100, 23);
            this.buttonRestore.Text = "恢复备份文件";
            // 
            // buttonRestoreAll
            // 
            this.buttonRestoreAll.Location = new System.Drawing.Point(382, 38);
            this.buttonRestoreAll.Name = "buttonRestoreAll";
            this.buttonRestoreAll.Size = new System.Drawing.Size(75, 23);
            this.buttonRestoreAll.Text = "全部恢复";
            // 
            // panelCondition
            // 
            this.panelCondition.Controls.Add(this.labelFrom);
            this.panelCondition.Controls.Add(this.dateFrom);
            this.panelCondition.Controls.Add(this.labelTo);
            this.panelCondition.Controls.Add(this.dateTo);
            this.panelCondition.Controls.Add(this.labelUser);
            this.panelCondition.Controls.Add(this.comboUser);
            this.panelCondition.Controls.Add(this.labelOpType);
            this.panelCondition.Controls.Add(this.comboOpType);
            this.panelCondition.Controls.Add(this.buttonQuery);
            this.panelCondition.Controls.Add(this.buttonLogonReport);
            this.panelCondition.Controls.Add(this.buttonExport);
            this.panelCondition.Controls.Add(this.buttonRestore);
            this.panelCondition.Controls.Add(this.buttonRestoreAll);
            this.panelCondition.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCondition.Name = "panelCondition";
            this.panelCondition.Size = new System.Drawing.Size(760, 68);
            // 
            // listLog
            // 
            this.listLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnOpTime,
            this.columnUser,
            this.columnIP,
            this.columnOperation,
            this.columnOpDetail,
            this.columnResult});
            this.listLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listLog.FullRowSelect = true;
            this.listLog.HideSelection = false;
            this.listLog.Name = "listLog";
            this.listLog.View = System.Windows.Forms.View.Details;
            this.listLog.SelectedIndexChanged += new System.EventHandler(this.listLog_SelectedIndexChanged);
            this.columnOpTime.Text = "操作时间";
            this.columnOpTime.Width = 130;
            this.columnUser.Text = "用户";
            this.columnUser.Width = 120;
            this.columnIP.Text = "IP地址";
            this.columnIP.Width = 100;
            this.columnOperation.Text = "操作";
            this.columnOperation.Width = 100;
            this.columnOpDetail.Text = "详细";
            this.columnOpDetail.Width = 200;
            this.columnResult.Text = "结果";
            this.columnResult.Width = 200;
            // 
            // LayoutView
            // 
            this.Controls.Add(this.listLog);
            this.Controls.Add(this.panelCondition);
            this.Name = "LayoutView";
            this.Size = new System.Drawing.Size(760, 400);
            this.panelCondition.ResumeLayout(false);
            this.panelCondition.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelFrom;
        private System.Windows.Forms.DateTimePicker dateFrom;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.DateTimePicker dateTo;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.ComboBox comboUser;
        private System.Windows.Forms.Label labelOpType;
        private System.Windows.Forms.ComboBox comboOpType;
        private DevExpress.XtraEditors.SimpleButton buttonQuery;
        private DevExpress.XtraEditors.SimpleButton buttonLogonReport;
        private DevExpress.XtraEditors.SimpleButton buttonExport;
        private DevExpress.XtraEditors.SimpleButton buttonRestore;
        private DevExpress.XtraEditors.SimpleButton buttonRestoreAll;
        private System.Windows.Forms.Panel panelCondition;
        private System.Windows.Forms.ListView listLog;
        private System.Windows.Forms.ColumnHeader columnOpTime;
        private System.Windows.Forms.ColumnHeader columnUser;
        private System.Windows.Forms.ColumnHeader columnIP;
        private System.Windows.Forms.ColumnHeader columnOperation;
        private System.Windows.Forms.ColumnHeader columnOpDetail;
        private System.Windows.Forms.ColumnHeader columnResult;
    }
}
