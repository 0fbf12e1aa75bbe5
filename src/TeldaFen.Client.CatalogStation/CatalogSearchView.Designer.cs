namespace TeldaFen.Client.CatalogStation
{
    partial class CatalogSearchView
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
            this.checkKeywordMode = new DevExpress.XtraEditors.CheckEdit();
            this.labelKeyword1 = new DevExpress.XtraEditors.LabelControl();
            this.textKeyword1 = new DevExpress.XtraEditors.TextEdit();
            this.labelKeyword2 = new DevExpress.XtraEditors.LabelControl();
            this.textKeyword2 = new DevExpress.XtraEditors.TextEdit();
            this.labelKeyword3 = new DevExpress.XtraEditors.LabelControl();
            this.textKeyword3 = new DevExpress.XtraEditors.TextEdit();
            this.labelCatalogName = new DevExpress.XtraEditors.LabelControl();
            this.textCatalogName = new DevExpress.XtraEditors.TextEdit();
            this.labelCatalogContent = new DevExpress.XtraEditors.LabelControl();
            this.textCatalogContent = new DevExpress.XtraEditors.TextEdit();
            this.buttonSearch = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // checkKeywordMode
            // 
            this.checkKeywordMode.Checked = true;
            this.checkKeywordMode.Location = new System.Drawing.Point(8, 10);
            this.checkKeywordMode.Name = "checkKeywordMode";
            this.checkKeywordMode.Size = new System.Drawing.Size(194, 19);
            this.checkKeywordMode.TabIndex = 0;
            this.checkKeywordMode.Text = "按关键字检索";
            this.checkKeywordMode.CheckedChanged += new System.EventHandler(this.checkKeywordMode_CheckedChanged);
            // 
            // labelKeyword1
            // 
            this.labelKeyword1.Location = new System.Drawing.Point(8, 42);
            this.labelKeyword1.Name = "labelKeyword1";
            this.labelKeyword1.Size = new System.Drawing.Size(60, 14);
            this.labelKeyword1.TabIndex = 1;
            this.labelKeyword1.Text = "关键字1:";
            // 
            // textKeyword1
            // 
            this.textKeyword1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textKeyword1.Location = new System.Drawing.Point(72, 38);
            this.textKeyword1.Name = "textKeyword1";
            this.textKeyword1.Size = new System.Drawing.Size(130, 21);
            this.textKeyword1.TabIndex = 2;
            // 
            // labelKeyword2
            // 
            this.labelKeyword2.Location = new System.Drawing.Point(8, 70);
            this.labelKeyword2.Name = "labelKeyword2";
            this.labelKeyword2.Size = new System.Drawing.Size(60, 14);
            this.labelKeyword2.TabIndex = 3;
            this.labelKeyword2.Text = "关键字2:";
            // 
            // textKeyword2
            // 
            this.textKeyword2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textKeyword2.Location = new System.Drawing.Point(72, 66);
            this.textKeyword2.Name = "textKeyword2";
            this.textKeyword2.Size = new System.Drawing.Size(130, 21);
            this.textKeyword2.TabIndex = 4;
            // 
            // labelKeyword3
            // 
            this.labelKeyword3.Location = new System.Drawing.Point(8, 98);
            this.labelKeyword3.Name = "labelKeyword3";
            this.labelKeyword3.Size = new System.Drawing.Size(60, 14);
            this.labelKeyword3.TabIndex = 5;
            this.labelKeyword3.Text = "关键字3:";
            // 
            // textKeyword3
            // 
            this.textKeyword3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textKeyword3.Location = new System.Drawing.Point(72, 94);
            this.textKeyword3.Name = "textKeyword3";
            this.textKeyword3.Size = new System.Drawing.Size(130, 21);
            this.textKeyword3.TabIndex = 6;
            // 
            // labelCatalogName
            // 
            this.labelCatalogName.Location = new System.Drawing.Point(8, 136);
            this.labelCatalogName.Name = "labelCatalogName";
            this.labelCatalogName.Size = new System.Drawing.Size(60, 14);
            this.labelCatalogName.TabIndex = 7;
            this.labelCatalogName.Text = "编目名称:";
            // 
            // textCatalogName
            // 
            this.textCatalogName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCatalogName.Location = new System.Drawing.Point(72, 132);
            this.textCatalogName.Name = "textCatalogName";
            this.textCatalogName.Size = new System.Drawing.Size(130, 21);
            this.textCatalogName.TabIndex = 8;
            // 
            // labelCatalogContent
            // 
            this.labelCatalogContent.Location = new System.Drawing.Point(8, 164);
            this.labelCatalogContent.Name = "labelCatalogContent";
            this.labelCatalogContent.Size = new System.Drawing.Size(60, 14);
            this.labelCatalogContent.TabIndex = 9;
            this.labelCatalogContent.Text = "编目内容:";
            // 
            // textCatalogContent
            // 
            this.textCatalogContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCatalogContent.Location = new System.Drawing.Point(72, 160);
            this.textCatalogContent.Name = "textCatalogContent";
            this.textCatalogContent.Size = new System.Drawing.Size(130, 21);
            this.textCatalogContent.TabIndex = 10;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearch.Location = new System.Drawing.Point(127, 194);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(75, 23);
            this.buttonSearch.TabIndex = 11;
            this.buttonSearch.Text = "检索";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // CatalogSearchView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkKeywordMode);
            this.Controls.Add(this.labelKeyword1);
            this.Controls.Add(this.textKeyword1);
            this.Controls.Add(this.labelKeyword2);
            this.Controls.Add(this.textKeyword2);
            this.Controls.Add(this.labelKeyword3);
            this.Controls.Add(this.textKeyword3);
            this.Controls.Add(this.labelCatalogName);
            this.Controls.Add(this.textCatalogName);
            this.Controls.Add(this.labelCatalogContent);
            this.Controls.Add(this.textCatalogContent);
            this.Controls.Add(this.buttonSearch);
            this.Name = "CatalogSearchView";
            this.Size = new System.Drawing.Size(210, 517);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkKeywordMode;
        private DevExpress.XtraEditors.LabelControl labelKeyword1;
        private DevExpress.XtraEditors.TextEdit textKeyword1;
        private DevExpress.XtraEditors.LabelControl labelKeyword2;
        private DevExpress.XtraEditors.TextEdit textKeyword2;
        private DevExpress.XtraEditors.LabelControl labelKeyword3;
        private DevExpress.XtraEditors.TextEdit textKeyword3;
        private DevExpress.XtraEditors.LabelControl labelCatalogName;
        private DevExpress.XtraEditors.TextEdit textCatalogName;
        private DevExpress.XtraEditors.LabelControl labelCatalogContent;
        private DevExpress.XtraEditors.TextEdit textCatalogContent;
        private DevExpress.XtraEditors.SimpleButton buttonSearch;
    }
}
