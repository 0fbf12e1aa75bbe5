namespace TeldaFen.Client.CatalogTempStation
{
    partial class ControlView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listTemps = new System.Windows.Forms.ListBox();
            this.panelRight = new DevExpress.XtraEditors.PanelControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.textName = new DevExpress.XtraEditors.TextEdit();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDelete = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).BeginInit();
            this.panelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // listTemps
            // 
            this.listTemps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listTemps.IntegralHeight = false;
            this.listTemps.ItemHeight = 12;
            this.listTemps.Location = new System.Drawing.Point(0, 0);
            this.listTemps.Name = "listTemps";
            this.listTemps.Size = new System.Drawing.Size(320, 177);
            this.listTemps.TabIndex = 0;
            this.listTemps.SelectedIndexChanged += new System.EventHandler(this.listTemps_SelectedIndexChanged);
            // 
            // panelRight
            // 
            this.panelRight.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelRight.Controls.Add(this.labelName);
            this.panelRight.Controls.Add(this.textName);
            this.panelRight.Controls.Add(this.buttonAdd);
            this.panelRight.Controls.Add(this.buttonSave);
            this.panelRight.Controls.Add(this.buttonDelete);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelRight.Location = new System.Drawing.Point(320, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(200, 177);
            this.panelRight.TabIndex = 1;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 10);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(60, 14);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "模板名称:";
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(8, 30);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(184, 21);
            this.textName.TabIndex = 1;
            this.textName.TextChanged += new System.EventHandler(this.textName_TextChanged);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(8, 62);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "新建模板";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Enabled = false;
            this.buttonSave.Location = new System.Drawing.Point(8, 91);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "保存模板";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Enabled = false;
            this.buttonDelete.Location = new System.Drawing.Point(8, 120);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 4;
            this.buttonDelete.Text = "删除模板";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // ControlView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listTemps);
            this.Controls.Add(this.panelRight);
            this.Name = "ControlView";
            this.Size = new System.Drawing.Size(520, 177);
            ((System.ComponentModel.ISupportInitialize)(this.panelRight)).EndInit();
            this.panelRight.ResumeLayout(false);
            this.panelRight.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listTemps;
        private DevExpress.XtraEditors.PanelControl panelRight;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit textName;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonDelete;
    }
}
