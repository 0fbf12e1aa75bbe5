#pragma warning disable 1591

namespace TeldaFen.Client.FolderTreePart {
	partial class FolderTreeDisplaySettingForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            checkBoxLocal = new DevExpress.XtraEditors.CheckEdit();
            checkBoxPublic = new DevExpress.XtraEditors.CheckEdit();
            checkBoxPrivate = new DevExpress.XtraEditors.CheckEdit();
            checkBoxWork = new DevExpress.XtraEditors.CheckEdit();
            checkBoxSearch = new DevExpress.XtraEditors.CheckEdit();
            buttonOK = new DevExpress.XtraEditors.SimpleButton();
            buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            checkBoxExchange = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLocal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxPublic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxPrivate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxWork.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxExchange.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxLocal
            // 
            this.checkBoxLocal.Location = new System.Drawing.Point(33, 16);
            this.checkBoxLocal.Name = "checkBoxLocal";
            this.checkBoxLocal.Properties.Caption = "local";
            this.checkBoxLocal.Size = new System.Drawing.Size(149, 19);
            this.checkBoxLocal.TabIndex = 0;
            // 
            // checkBoxPublic
            // 
            this.checkBoxPublic.Location = new System.Drawing.Point(33, 39);
            this.checkBoxPublic.Name = "checkBoxPublic";
            this.checkBoxPublic.Properties.Caption = "Public";
            this.checkBoxPublic.Size = new System.Drawing.Size(149, 19);
            this.checkBoxPublic.TabIndex = 1;
            // 
            // checkBoxPrivate
            // 
            this.checkBoxPrivate.Location = new System.Drawing.Point(33, 85);
            this.checkBoxPrivate.Name = "checkBoxPrivate";
            this.checkBoxPrivate.Properties.Caption = "private";
            this.checkBoxPrivate.Size = new System.Drawing.Size(149, 19);
            this.checkBoxPrivate.TabIndex = 2;
            // 
            // checkBoxWork
            // 
            this.checkBoxWork.Location = new System.Drawing.Point(33, 108);
            this.checkBoxWork.Name = "checkBoxWork";
            this.checkBoxWork.Properties.Caption = "work";
            this.checkBoxWork.Size = new System.Drawing.Size(156, 19);
            this.checkBoxWork.TabIndex = 3;
            // 
            // checkBoxSearch
            // 
            this.checkBoxSearch.Location = new System.Drawing.Point(33, 131);
            this.checkBoxSearch.Name = "checkBoxSearch";
            this.checkBoxSearch.Properties.Caption = "search";
            this.checkBoxSearch.Size = new System.Drawing.Size(149, 19);
            this.checkBoxSearch.TabIndex = 4;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(205, 12);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 5;
            this.buttonOK.Text = global::TeldaFen.Client.FolderTreePart.Properties.Resources.OK;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(205, 41);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = global::TeldaFen.Client.FolderTreePart.Properties.Resources.Cancel;
            // 
            // checkBoxExchange
            // 
            this.checkBoxExchange.Location = new System.Drawing.Point(33, 62);
            this.checkBoxExchange.Name = "checkBoxExchange";
            this.checkBoxExchange.Properties.Caption = "exchange";
            this.checkBoxExchange.Size = new System.Drawing.Size(149, 19);
            this.checkBoxExchange.TabIndex = 1;
            // 
            // FolderTreeDisplaySettingForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(292, 175);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.checkBoxSearch);
            this.Controls.Add(this.checkBoxWork);
            this.Controls.Add(this.checkBoxPrivate);
            this.Controls.Add(this.checkBoxExchange);
            this.Controls.Add(this.checkBoxPublic);
            this.Controls.Add(this.checkBoxLocal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FolderTreeDisplaySettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = global::TeldaFen.Client.FolderTreePart.Properties.Resources.DisplaySetting;
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxLocal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxPublic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxPrivate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxWork.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxExchange.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.CheckEdit checkBoxLocal;
		private DevExpress.XtraEditors.CheckEdit checkBoxPublic;
		private DevExpress.XtraEditors.CheckEdit checkBoxPrivate;
		private DevExpress.XtraEditors.CheckEdit checkBoxWork;
		private DevExpress.XtraEditors.CheckEdit checkBoxSearch;
		private DevExpress.XtraEditors.SimpleButton buttonOK;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;
		private DevExpress.XtraEditors.CheckEdit checkBoxExchange;
	}
}
#pragma warning restore 1591
