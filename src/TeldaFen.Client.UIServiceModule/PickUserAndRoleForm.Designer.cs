namespace TeldaFen.Client.UIServiceModule
{
    partial class PickUserAndRoleForm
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
            this.labelUser = new DevExpress.XtraEditors.LabelControl();
            this.checkedListUsers = new System.Windows.Forms.CheckedListBox();
            this.labelRole = new DevExpress.XtraEditors.LabelControl();
            this.checkedListRoles = new System.Windows.Forms.CheckedListBox();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelUser
            // 
            this.labelUser.Location = new System.Drawing.Point(12, 12);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(24, 14);
            this.labelUser.TabIndex = 0;
            this.labelUser.Text = "用户";
            // 
            // checkedListUsers
            // 
            this.checkedListUsers.CheckOnClick = true;
            this.checkedListUsers.Location = new System.Drawing.Point(12, 32);
            this.checkedListUsers.Name = "checkedListUsers";
            this.checkedListUsers.Size = new System.Drawing.Size(220, 276);
            this.checkedListUsers.TabIndex = 1;
            // 
            // labelRole
            // 
            this.labelRole.Location = new System.Drawing.Point(244, 12);
            this.labelRole.Name = "labelRole";
            this.labelRole.Size = new System.Drawing.Size(24, 14);
            this.labelRole.TabIndex = 2;
            this.labelRole.Text = "角色";
            // 
            // checkedListRoles
            // 
            this.checkedListRoles.CheckOnClick = true;
            this.checkedListRoles.Location = new System.Drawing.Point(244, 32);
            this.checkedListRoles.Name = "checkedListRoles";
            this.checkedListRoles.Size = new System.Drawing.Size(220, 276);
            this.checkedListRoles.TabIndex = 3;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(308, 320);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "确定";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(389, 320);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "取消";
            // 
            // PickUserAndRoleForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(476, 355);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkedListRoles);
            this.Controls.Add(this.labelRole);
            this.Controls.Add(this.checkedListUsers);
            this.Controls.Add(this.labelUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PickUserAndRoleForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择用户和角色";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelUser;
        private System.Windows.Forms.CheckedListBox checkedListUsers;
        private DevExpress.XtraEditors.LabelControl labelRole;
        private System.Windows.Forms.CheckedListBox checkedListRoles;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
