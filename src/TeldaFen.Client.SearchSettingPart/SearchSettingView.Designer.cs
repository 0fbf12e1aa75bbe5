namespace TeldaFen.Client.SearchSettingPart
{
    partial class SearchSettingView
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
            this.lblPath = new DevExpress.XtraEditors.LabelControl();
            this.textPath = new DevExpress.XtraEditors.TextEdit();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.pageBasic = new DevExpress.XtraTab.XtraTabPage();
            this.pageExtra = new DevExpress.XtraTab.XtraTabPage();
            this.pageExtra2 = new DevExpress.XtraTab.XtraTabPage();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblFileName = new DevExpress.XtraEditors.LabelControl();
            this.comboMatchMode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textPattern = new DevExpress.XtraEditors.TextEdit();
            this.chkSubFolders = new DevExpress.XtraEditors.CheckEdit();
            this.chkModifyDate = new DevExpress.XtraEditors.CheckEdit();
            this.lblModifyFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateModifyFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblModifyTo = new DevExpress.XtraEditors.LabelControl();
            this.dateModifyTo = new DevExpress.XtraEditors.DateEdit();
            this.chkAccessDate = new DevExpress.XtraEditors.CheckEdit();
            this.lblAccessFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateAccessFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblAccessTo = new DevExpress.XtraEditors.LabelControl();
            this.dateAccessTo = new DevExpress.XtraEditors.DateEdit();
            this.chkCreateDate = new DevExpress.XtraEditors.CheckEdit();
            this.lblCreateFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateCreateFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblCreateTo = new DevExpress.XtraEditors.LabelControl();
            this.dateCreateTo = new DevExpress.XtraEditors.DateEdit();
            this.chkLength = new DevExpress.XtraEditors.CheckEdit();
            this.lblLengthFrom = new DevExpress.XtraEditors.LabelControl();
            this.numLengthFrom = new System.Windows.Forms.NumericUpDown();
            this.lblLengthTo = new DevExpress.XtraEditors.LabelControl();
            this.numLengthTo = new System.Windows.Forms.NumericUpDown();
            this.chkReadOnly = new DevExpress.XtraEditors.CheckEdit();
            this.chkHidden = new DevExpress.XtraEditors.CheckEdit();
            this.chkSystem = new DevExpress.XtraEditors.CheckEdit();
            this.chkArchive = new DevExpress.XtraEditors.CheckEdit();
            this.lblMatType = new DevExpress.XtraEditors.LabelControl();
            this.comboMatType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkWidth = new DevExpress.XtraEditors.CheckEdit();
            this.lblWidthFrom = new DevExpress.XtraEditors.LabelControl();
            this.numWidthFrom = new System.Windows.Forms.NumericUpDown();
            this.lblWidthTo = new DevExpress.XtraEditors.LabelControl();
            this.numWidthTo = new System.Windows.Forms.NumericUpDown();
            this.chkHeight = new DevExpress.XtraEditors.CheckEdit();
            this.lblHeightFrom = new DevExpress.XtraEditors.LabelControl();
            this.numHeightFrom = new System.Windows.Forms.NumericUpDown();
            this.lblHeightTo = new DevExpress.XtraEditors.LabelControl();
            this.numHeightTo = new System.Windows.Forms.NumericUpDown();
            this.chkExpireTime = new DevExpress.XtraEditors.CheckEdit();
            this.lblExpireFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateExpireFrom = new DevExpress.XtraEditors.DateEdit();
            this.lblExpireTo = new DevExpress.XtraEditors.LabelControl();
            this.dateExpireTo = new DevExpress.XtraEditors.DateEdit();
            this.chkPermanent = new DevExpress.XtraEditors.CheckEdit();
            this.lblRemarks = new DevExpress.XtraEditors.LabelControl();
            this.textRemarks = new DevExpress.XtraEditors.TextEdit();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.textTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblActors = new DevExpress.XtraEditors.LabelControl();
            this.textActors = new DevExpress.XtraEditors.TextEdit();
            this.lblMainContent = new DevExpress.XtraEditors.LabelControl();
            this.textMainContent = new DevExpress.XtraEditors.TextEdit();
            this.lblDirectors = new DevExpress.XtraEditors.LabelControl();
            this.textDirectors = new DevExpress.XtraEditors.TextEdit();
            this.lblPhotographers = new DevExpress.XtraEditors.LabelControl();
            this.textPhotographers = new DevExpress.XtraEditors.TextEdit();
            this.lblLocation = new DevExpress.XtraEditors.LabelControl();
            this.textLocation = new DevExpress.XtraEditors.TextEdit();
            this.lblDuration = new DevExpress.XtraEditors.LabelControl();
            this.textDuration = new DevExpress.XtraEditors.TextEdit();
            this.lblPackaging = new DevExpress.XtraEditors.LabelControl();
            this.textPackaging = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.pageBasic.SuspendLayout();
            this.pageExtra.SuspendLayout();
            this.pageExtra2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLengthFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLengthTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidthFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidthTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeightFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeightTo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPath
            // 
            this.lblPath.Location = new System.Drawing.Point(6, 9);
            this.lblPath.Name = "lblPath";
            this.lblPath.TabIndex = 0;
            this.lblPath.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.SearchPath;
            // 
            // textPath
            // 
            this.textPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textPath.TextChanged += new System.EventHandler(this.textPath_TextChanged);
            this.textPath.Location = new System.Drawing.Point(80, 6);
            this.textPath.Name = "textPath";
            this.textPath.Size = new System.Drawing.Size(114, 20);
            this.textPath.TabIndex = 1;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.pageBasic);
            this.tabControl.Controls.Add(this.pageExtra);
            this.tabControl.Controls.Add(this.pageExtra2);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Location = new System.Drawing.Point(3, 32);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(194, 226);
            this.tabControl.TabIndex = 2;
            // 
            // pageBasic
            // 
            this.pageBasic.AutoScroll = true;
            this.pageBasic.Controls.Add(this.lblFileName);
            this.pageBasic.Controls.Add(this.comboMatchMode);
            this.pageBasic.Controls.Add(this.textPattern);
            this.pageBasic.Controls.Add(this.chkSubFolders);
            this.pageBasic.Controls.Add(this.chkModifyDate);
            this.pageBasic.Controls.Add(this.lblModifyFrom);
            this.pageBasic.Controls.Add(this.dateModifyFrom);
            this.pageBasic.Controls.Add(this.lblModifyTo);
            this.pageBasic.Controls.Add(this.dateModifyTo);
            this.pageBasic.Controls.Add(this.chkAccessDate);
            this.pageBasic.Controls.Add(this.lblAccessFrom);
            this.pageBasic.Controls.Add(this.dateAccessFrom);
            this.pageBasic.Controls.Add(this.lblAccessTo);
            this.pageBasic.Controls.Add(this.dateAccessTo);
            this.pageBasic.Controls.Add(this.chkCreateDate);
            this.pageBasic.Controls.Add(this.lblCreateFrom);
            this.pageBasic.Controls.Add(this.dateCreateFrom);
            this.pageBasic.Controls.Add(this.lblCreateTo);
            this.pageBasic.Controls.Add(this.dateCreateTo);
            this.pageBasic.Controls.Add(this.chkLength);
            this.pageBasic.Controls.Add(this.lblLengthFrom);
            this.pageBasic.Controls.Add(this.numLengthFrom);
            this.pageBasic.Controls.Add(this.lblLengthTo);
            this.pageBasic.Controls.Add(this.numLengthTo);
            this.pageBasic.Controls.Add(this.chkReadOnly);
            this.pageBasic.Controls.Add(this.chkHidden);
            this.pageBasic.Controls.Add(this.chkSystem);
            this.pageBasic.Controls.Add(this.chkArchive);
            this.pageBasic.Name = "pageBasic";
            this.pageBasic.Size = new System.Drawing.Size(186, 200);
            this.pageBasic.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.Basic;
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(6, 9);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.TabIndex = 0;
            this.lblFileName.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.FileName;
            // 
            // comboMatchMode
            // 
            this.comboMatchMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboMatchMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboMatchMode.Location = new System.Drawing.Point(80, 6);
            this.comboMatchMode.Name = "comboMatchMode";
            this.comboMatchMode.Size = new System.Drawing.Size(83, 20);
            this.comboMatchMode.TabIndex = 1;
            // 
            // textPattern
            // 
            this.textPattern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textPattern.Location = new System.Drawing.Point(80, 30);
            this.textPattern.Name = "textPattern";
            this.textPattern.Size = new System.Drawing.Size(83, 20);
            this.textPattern.TabIndex = 2;
            // 
            // chkSubFolders
            // 
            this.chkSubFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSubFolders.Location = new System.Drawing.Point(6, 56);
            this.chkSubFolders.Name = "chkSubFolders";
            this.chkSubFolders.Size = new System.Drawing.Size(157, 19);
            this.chkSubFolders.TabIndex = 3;
            this.chkSubFolders.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.SearchSubFolders;
            // 
            // chkModifyDate
            // 
            this.chkModifyDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkModifyDate.Location = new System.Drawing.Point(6, 82);
            this.chkModifyDate.Name = "chkModifyDate";
            this.chkModifyDate.Size = new System.Drawing.Size(157, 19);
            this.chkModifyDate.TabIndex = 4;
            this.chkModifyDate.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.ModifyDate;
            // 
            // lblModifyFrom
            // 
            this.lblModifyFrom.Location = new System.Drawing.Point(22, 109);
            this.lblModifyFrom.Name = "lblModifyFrom";
            this.lblModifyFrom.TabIndex = 5;
            this.lblModifyFrom.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.From;
            // 
            // dateModifyFrom
            // 
            this.dateModifyFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateModifyFrom.Location = new System.Drawing.Point(58, 106);
            this.dateModifyFrom.Name = "dateModifyFrom";
            this.dateModifyFrom.Size = new System.Drawing.Size(105, 20);
            this.dateModifyFrom.TabIndex = 6;
            // 
            // lblModifyTo
            // 
            this.lblModifyTo.Location = new System.Drawing.Point(22, 133);
            this.lblModifyTo.Name = "lblModifyTo";
            this.lblModifyTo.TabIndex = 7;
            this.lblModifyTo.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.To;
            // 
            // dateModifyTo
            // 
            this.dateModifyTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateModifyTo.Location = new System.Drawing.Point(58, 130);
            this.dateModifyTo.Name = "dateModifyTo";
            this.dateModifyTo.Size = new System.Drawing.Size(105, 20);
            this.dateModifyTo.TabIndex = 8;
            // 
            // chkAccessDate
            // 
            this.chkAccessDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAccessDate.Location = new System.Drawing.Point(6, 158);
            this.chkAccessDate.Name = "chkAccessDate";
            this.chkAccessDate.Size = new System.Drawing.Size(157, 19);
            this.chkAccessDate.TabIndex = 9;
            this.chkAccessDate.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.AccessDate;
            // 
            // lblAccessFrom
            // 
            this.lblAccessFrom.Location = new System.Drawing.Point(22, 185);
            this.lblAccessFrom.Name = "lblAccessFrom";
            this.lblAccessFrom.TabIndex = 10;
            this.lblAccessFrom.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.From;
            // 
            // dateAccessFrom
            // 
            this.dateAccessFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateAccessFrom.Location = new System.Drawing.Point(58, 182);
            this.dateAccessFrom.Name = "dateAccessFrom";
            this.dateAccessFrom.Size = new System.Drawing.Size(105, 20);
            this.dateAccessFrom.TabIndex = 11;
            // 
            // lblAccessTo
            // 
            this.lblAccessTo.Location = new System.Drawing.Point(22, 209);
            this.lblAccessTo.Name = "lblAccessTo";
            this.lblAccessTo.TabIndex = 12;
            this.lblAccessTo.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.To;
            // 
            // dateAccessTo
            // 
            this.dateAccessTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateAccessTo.Location = new System.Drawing.Point(58, 206);
            this.dateAccessTo.Name = "dateAccessTo";
            this.dateAccessTo.Size = new System.Drawing.Size(105, 20);
            this.dateAccessTo.TabIndex = 13;
            // 
            // chkCreateDate
            // 
            this.chkCreateDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCreateDate.Location = new System.Drawing.Point(6, 234);
            this.chkCreateDate.Name = "chkCreateDate";
            this.chkCreateDate.Size = new System.Drawing.Size(157, 19);
            this.chkCreateDate.TabIndex = 14;
            this.chkCreateDate.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.CreateDate;
            // 
            // lblCreateFrom
            // 
            this.lblCreateFrom.Location = new System.Drawing.Point(22, 261);
            this.lblCreateFrom.Name = "lblCreateFrom";
            this.lblCreateFrom.TabIndex = 15;
            this.lblCreateFrom.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.From;
            // 
            // dateCreateFrom
            // 
            this.dateCreateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateCreateFrom.Location = new System.Drawing.Point(58, 258);
            this.dateCreateFrom.Name = "dateCreateFrom";
            this.dateCreateFrom.Size = new System.Drawing.Size(105, 20);
            this.dateCreateFrom.TabIndex = 16;
            // 
            // lblCreateTo
            // 
            this.lblCreateTo.Location = new System.Drawing.Point(22, 285);
            this.lblCreateTo.Name = "lblCreateTo";
            this.lblCreateTo.TabIndex = 17;
            this.lblCreateTo.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.To;
            // 
            // dateCreateTo
            // 
            this.dateCreateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateCreateTo.Location = new System.Drawing.Point(58, 282);
            this.dateCreateTo.Name = "dateCreateTo";
            this.dateCreateTo.Size = new System.Drawing.Size(105, 20);
            this.dateCreateTo.TabIndex = 18;
            // 
            // chkLength
            // 
            this.chkLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLength.Location = new System.Drawing.Point(6, 310);
            this.chkLength.Name = "chkLength";
            this.chkLength.Size = new System.Drawing.Size(157, 19);
            this.chkLength.TabIndex = 19;
            this.chkLength.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.FileLength;
            // 
            // lblLengthFrom
            // 
            this.lblLengthFrom.Location = new System.Drawing.Point(22, 337);
            this.lblLengthFrom.Name = "lblLengthFrom";
            this.lblLengthFrom.TabIndex = 20;
            this.lblLengthFrom.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.From;
            // 
            // numLengthFrom
            // 
            this.numLengthFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numLengthFrom.Maximum = new decimal(new int[] { -1, 2147483647, 0, 0 });
            this.numLengthFrom.ThousandsSeparator = true;
            this.numLengthFrom.Location = new System.Drawing.Point(58, 334);
            this.numLengthFrom.Name = "numLengthFrom";
            this.numLengthFrom.Size = new System.Drawing.Size(105, 20);
            this.numLengthFrom.TabIndex = 21;
            // 
            // lblLengthTo
            // 
            this.lblLengthTo.Location = new System.Drawing.Point(22, 361);
            this.lblLengthTo.Name = "lblLengthTo";
            this.lblLengthTo.TabIndex = 22;
            this.lblLengthTo.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.To;
            // 
            // numLengthTo
            // 
            this.numLengthTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numLengthTo.Maximum = new decimal(new int[] { -1, 2147483647, 0, 0 });
            this.numLengthTo.ThousandsSeparator = true;
            this.numLengthTo.Location = new System.Drawing.Point(58, 358);
            this.numLengthTo.Name = "numLengthTo";
            this.numLengthTo.Size = new System.Drawing.Size(105, 20);
            this.numLengthTo.TabIndex = 23;
            // 
            // chkReadOnly
            // 
            this.chkReadOnly.Location = new System.Drawing.Point(6, 386);
            this.chkReadOnly.Name = "chkReadOnly";
            this.chkReadOnly.Size = new System.Drawing.Size(76, 19);
            this.chkReadOnly.TabIndex = 24;
            this.chkReadOnly.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.ReadOnly;
            // 
            // chkHidden
            // 
            this.chkHidden.Location = new System.Drawing.Point(84, 386);
            this.chkHidden.Name = "chkHidden";
            this.chkHidden.Size = new System.Drawing.Size(76, 19);
            this.chkHidden.TabIndex = 25;
            this.chkHidden.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.Hidden;
            // 
            // chkSystem
            // 
            this.chkSystem.Location = new System.Drawing.Point(6, 410);
            this.chkSystem.Name = "chkSystem";
            this.chkSystem.Size = new System.Drawing.Size(76, 19);
            this.chkSystem.TabIndex = 26;
            this.chkSystem.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.System;
            // 
            // chkArchive
            // 
            this.chkArchive.Location = new System.Drawing.Point(84, 410);
            this.chkArchive.Name = "chkArchive";
            this.chkArchive.Size = new System.Drawing.Size(76, 19);
            this.chkArchive.TabIndex = 27;
            this.chkArchive.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.Archive;
            // 
            // pageExtra
            // 
            this.pageExtra.AutoScroll = true;
            this.pageExtra.Controls.Add(this.lblMatType);
            this.pageExtra.Controls.Add(this.comboMatType);
            this.pageExtra.Controls.Add(this.chkWidth);
            this.pageExtra.Controls.Add(this.lblWidthFrom);
            this.pageExtra.Controls.Add(this.numWidthFrom);
            this.pageExtra.Controls.Add(this.lblWidthTo);
            this.pageExtra.Controls.Add(this.numWidthTo);
            this.pageExtra.Controls.Add(this.chkHeight);
            this.pageExtra.Controls.Add(this.lblHeightFrom);
            this.pageExtra.Controls.Add(this.numHeightFrom);
            this.pageExtra.Controls.Add(this.lblHeightTo);
            this.pageExtra.Controls.Add(this.numHeightTo);
            this.pageExtra.Controls.Add(this.chkExpireTime);
            this.pageExtra.Controls.Add(this.lblExpireFrom);
            this.pageExtra.Controls.Add(this.dateExpireFrom);
            this.pageExtra.Controls.Add(this.lblExpireTo);
            this.pageExtra.Controls.Add(this.dateExpireTo);
            this.pageExtra.Controls.Add(this.chkPermanent);
            this.pageExtra.Controls.Add(this.lblRemarks);
            this.pageExtra.Controls.Add(this.textRemarks);
            this.pageExtra.Name = "pageExtra";
            this.pageExtra.Size = new System.Drawing.Size(186, 200);
            this.pageExtra.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.ExtraInfo;
            // 
            // lblMatType
            // 
            this.lblMatType.Location = new System.Drawing.Point(6, 9);
            this.lblMatType.Name = "lblMatType";
            this.lblMatType.TabIndex = 0;
            this.lblMatType.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.MatType;
            // 
            // comboMatType
            // 
            this.comboMatType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboMatType.Location = new System.Drawing.Point(90, 6);
            this.comboMatType.Name = "comboMatType";
            this.comboMatType.Size = new System.Drawing.Size(73, 20);
            this.comboMatType.TabIndex = 1;
            // 
            // chkWidth
            // 
            this.chkWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkWidth.Location = new System.Drawing.Point(6, 32);
            this.chkWidth.Name = "chkWidth";
            this.chkWidth.Size = new System.Drawing.Size(157, 19);
            this.chkWidth.TabIndex = 2;
            this.chkWidth.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.Width;
            // 
            // lblWidthFrom
            // 
            this.lblWidthFrom.Location = new System.Drawing.Point(22, 59);
            this.lblWidthFrom.Name = "lblWidthFrom";
            this.lblWidthFrom.TabIndex = 3;
            this.lblWidthFrom.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.From;
            // 
            // numWidthFrom
            // 
            this.numWidthFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numWidthFrom.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numWidthFrom.ThousandsSeparator = true;
            this.numWidthFrom.Location = new System.Drawing.Point(58, 56);
            this.numWidthFrom.Name = "numWidthFrom";
            this.numWidthFrom.Size = new System.Drawing.Size(105, 20);
            this.numWidthFrom.TabIndex = 4;
            // 
            // lblWidthTo
            // 
            this.lblWidthTo.Location = new System.Drawing.Point(22, 83);
            this.lblWidthTo.Name = "lblWidthTo";
            this.lblWidthTo.TabIndex = 5;
            this.lblWidthTo.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.To;
            // 
            // numWidthTo
            // 
            this.numWidthTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numWidthTo.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numWidthTo.ThousandsSeparator = true;
            this.numWidthTo.Location = new System.Drawing.Point(58, 80);
            this.numWidthTo.Name = "numWidthTo";
            this.numWidthTo.Size = new System.Drawing.Size(105, 20);
            this.numWidthTo.TabIndex = 6;
            // 
            // chkHeight
            // 
            this.chkHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkHeight.Location = new System.Drawing.Point(6, 108);
            this.chkHeight.Name = "chkHeight";
            this.chkHeight.Size = new System.Drawing.Size(157, 19);
            this.chkHeight.TabIndex = 7;
            this.chkHeight.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.Height;
            // 
            // lblHeightFrom
            // 
            this.lblHeightFrom.Location = new System.Drawing.Point(22, 135);
            this.lblHeightFrom.Name = "lblHeightFrom";
            this.lblHeightFrom.TabIndex = 8;
            this.lblHeightFrom.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.From;
            // 
            // numHeightFrom
            // 
            this.numHeightFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numHeightFrom.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numHeightFrom.ThousandsSeparator = true;
            this.numHeightFrom.Location = new System.Drawing.Point(58, 132);
            this.numHeightFrom.Name = "numHeightFrom";
            this.numHeightFrom.Size = new System.Drawing.Size(105, 20);
            this.numHeightFrom.TabIndex = 9;
            // 
            // lblHeightTo
            // 
            this.lblHeightTo.Location = new System.Drawing.Point(22, 159);
            this.lblHeightTo.Name = "lblHeightTo";
            this.lblHeightTo.TabIndex = 10;
            this.lblHeightTo.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.To;
            // 
            // numHeightTo
            // 
            this.numHeightTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.numHeightTo.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.numHeightTo.ThousandsSeparator = true;
            this.numHeightTo.Location = new System.Drawing.Point(58, 156);
            this.numHeightTo.Name = "numHeightTo";
            this.numHeightTo.Size = new System.Drawing.Size(105, 20);
            this.numHeightTo.TabIndex = 11;
            // 
            // chkExpireTime
            // 
            this.chkExpireTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkExpireTime.Location = new System.Drawing.Point(6, 184);
            this.chkExpireTime.Name = "chkExpireTime";
            this.chkExpireTime.Size = new System.Drawing.Size(157, 19);
            this.chkExpireTime.TabIndex = 12;
            this.chkExpireTime.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.ExpireTime;
            // 
            // lblExpireFrom
            // 
            this.lblExpireFrom.Location = new System.Drawing.Point(22, 211);
            this.lblExpireFrom.Name = "lblExpireFrom";
            this.lblExpireFrom.TabIndex = 13;
            this.lblExpireFrom.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.From;
            // 
            // dateExpireFrom
            // 
            this.dateExpireFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateExpireFrom.Location = new System.Drawing.Point(58, 208);
            this.dateExpireFrom.Name = "dateExpireFrom";
            this.dateExpireFrom.Size = new System.Drawing.Size(105, 20);
            this.dateExpireFrom.TabIndex = 14;
            // 
            // lblExpireTo
            // 
            this.lblExpireTo.Location = new System.Drawing.Point(22, 235);
            this.lblExpireTo.Name = "lblExpireTo";
            this.lblExpireTo.TabIndex = 15;
            this.lblExpireTo.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.To;
            // 
            // dateExpireTo
            // 
            this.dateExpireTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateExpireTo.Location = new System.Drawing.Point(58, 232);
            this.dateExpireTo.Name = "dateExpireTo";
            this.dateExpireTo.Size = new System.Drawing.Size(105, 20);
            this.dateExpireTo.TabIndex = 16;
            // 
            // chkPermanent
            // 
            this.chkPermanent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPermanent.Location = new System.Drawing.Point(22, 256);
            this.chkPermanent.Name = "chkPermanent";
            this.chkPermanent.Size = new System.Drawing.Size(141, 19);
            this.chkPermanent.TabIndex = 17;
            this.chkPermanent.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.Permanent;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(6, 285);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.TabIndex = 18;
            this.lblRemarks.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.Remarks;
            // 
            // textRemarks
            // 
            this.textRemarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textRemarks.Location = new System.Drawing.Point(90, 282);
            this.textRemarks.Name = "textRemarks";
            this.textRemarks.Size = new System.Drawing.Size(73, 20);
            this.textRemarks.TabIndex = 19;
            // 
            // pageExtra2
            // 
            this.pageExtra2.AutoScroll = true;
            this.pageExtra2.Controls.Add(this.lblTitle);
            this.pageExtra2.Controls.Add(this.textTitle);
            this.pageExtra2.Controls.Add(this.lblActors);
            this.pageExtra2.Controls.Add(this.textActors);
            this.pageExtra2.Controls.Add(this.lblMainContent);
            this.pageExtra2.Controls.Add(this.textMainContent);
            this.pageExtra2.Controls.Add(this.lblDirectors);
            this.pageExtra2.Controls.Add(this.textDirectors);
            this.pageExtra2.Controls.Add(this.lblPhotographers);
            this.pageExtra2.Controls.Add(this.textPhotographers);
            this.pageExtra2.Controls.Add(this.lblLocation);
            this.pageExtra2.Controls.Add(this.textLocation);
            this.pageExtra2.Controls.Add(this.lblDuration);
            this.pageExtra2.Controls.Add(this.textDuration);
            this.pageExtra2.Controls.Add(this.lblPackaging);
            this.pageExtra2.Controls.Add(this.textPackaging);
            this.pageExtra2.Name = "pageExtra2";
            this.pageExtra2.Size = new System.Drawing.Size(186, 200);
            this.pageExtra2.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.ExtraInfo2;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(6, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.Title;
            // 
            // textTitle
            // 
            this.textTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textTitle.Location = new System.Drawing.Point(90, 6);
            this.textTitle.Name = "textTitle";
            this.textTitle.Size = new System.Drawing.Size(73, 20);
            this.textTitle.TabIndex = 1;
            // 
            // lblActors
            // 
            this.lblActors.Location = new System.Drawing.Point(6, 33);
            this.lblActors.Name = "lblActors";
            this.lblActors.TabIndex = 2;
            this.lblActors.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.Actors;
            // 
            // textActors
            // 
            this.textActors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textActors.Location = new System.Drawing.Point(90, 30);
            this.textActors.Name = "textActors";
            this.textActors.Size = new System.Drawing.Size(73, 20);
            this.textActors.TabIndex = 3;
            // 
            // lblMainContent
            // 
            this.lblMainContent.Location = new System.Drawing.Point(6, 57);
            this.lblMainContent.Name = "lblMainContent";
            this.lblMainContent.TabIndex = 4;
            this.lblMainContent.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.MainContent;
            // 
            // textMainContent
            // 
            this.textMainContent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textMainContent.Location = new System.Drawing.Point(90, 54);
            this.textMainContent.Name = "textMainContent";
            this.textMainContent.Size = new System.Drawing.Size(73, 20);
            this.textMainContent.TabIndex = 5;
            // 
            // lblDirectors
            // 
            this.lblDirectors.Location = new System.Drawing.Point(6, 81);
            this.lblDirectors.Name = "lblDirectors";
            this.lblDirectors.TabIndex = 6;
            this.lblDirectors.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.Directors;
            // 
            // textDirectors
            // 
            this.textDirectors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textDirectors.Location = new System.Drawing.Point(90, 78);
            this.textDirectors.Name = "textDirectors";
            this.textDirectors.Size = new System.Drawing.Size(73, 20);
            this.textDirectors.TabIndex = 7;
            // 
            // lblPhotographers
            // 
            this.lblPhotographers.Location = new System.Drawing.Point(6, 105);
            this.lblPhotographers.Name = "lblPhotographers";
            this.lblPhotographers.TabIndex = 8;
            this.lblPhotographers.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.Photographers;
            // 
            // textPhotographers
            // 
            this.textPhotographers.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textPhotographers.Location = new System.Drawing.Point(90, 102);
            this.textPhotographers.Name = "textPhotographers";
            this.textPhotographers.Size = new System.Drawing.Size(73, 20);
            this.textPhotographers.TabIndex = 9;
            // 
            // lblLocation
            // 
            this.lblLocation.Location = new System.Drawing.Point(6, 129);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.TabIndex = 10;
            this.lblLocation.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.Location;
            // 
            // textLocation
            // 
            this.textLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textLocation.Location = new System.Drawing.Point(90, 126);
            this.textLocation.Name = "textLocation";
            this.textLocation.Size = new System.Drawing.Size(73, 20);
            this.textLocation.TabIndex = 11;
            // 
            // lblDuration
            // 
            this.lblDuration.Location = new System.Drawing.Point(6, 153);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.TabIndex = 12;
            this.lblDuration.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.Duration;
            // 
            // textDuration
            // 
            this.textDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textDuration.Location = new System.Drawing.Point(90, 150);
            this.textDuration.Name = "textDuration";
            this.textDuration.Size = new System.Drawing.Size(73, 20);
            this.textDuration.TabIndex = 13;
            // 
            // lblPackaging
            // 
            this.lblPackaging.Location = new System.Drawing.Point(6, 177);
            this.lblPackaging.Name = "lblPackaging";
            this.lblPackaging.TabIndex = 14;
            this.lblPackaging.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.Packaging;
            // 
            // textPackaging
            // 
            this.textPackaging.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textPackaging.Location = new System.Drawing.Point(90, 174);
            this.textPackaging.Name = "textPackaging";
            this.textPackaging.Size = new System.Drawing.Size(73, 20);
            this.textPackaging.TabIndex = 15;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Location = new System.Drawing.Point(122, 263);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = global::TeldaFen.Client.SearchSettingPart.Properties.Resources.Search;
            // 
            // SearchSettingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.textPath);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnSearch);
            this.Name = "SearchSettingView";
            this.Size = new System.Drawing.Size(200, 292);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.pageBasic.ResumeLayout(false);
            this.pageBasic.PerformLayout();
            this.pageExtra.ResumeLayout(false);
            this.pageExtra.PerformLayout();
            this.pageExtra2.ResumeLayout(false);
            this.pageExtra2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numLengthFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLengthTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidthFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidthTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeightFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeightTo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPath;
        private DevExpress.XtraEditors.TextEdit textPath;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage pageBasic;
        private DevExpress.XtraTab.XtraTabPage pageExtra;
        private DevExpress.XtraTab.XtraTabPage pageExtra2;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LabelControl lblFileName;
        private DevExpress.XtraEditors.ComboBoxEdit comboMatchMode;
        private DevExpress.XtraEditors.TextEdit textPattern;
        private DevExpress.XtraEditors.CheckEdit chkSubFolders;
        private DevExpress.XtraEditors.CheckEdit chkModifyDate;
        private DevExpress.XtraEditors.LabelControl lblModifyFrom;
        private DevExpress.XtraEditors.DateEdit dateModifyFrom;
        private DevExpress.XtraEditors.LabelControl lblModifyTo;
        private DevExpress.XtraEditors.DateEdit dateModifyTo;
        private DevExpress.XtraEditors.CheckEdit chkAccessDate;
        private DevExpress.XtraEditors.LabelControl lblAccessFrom;
        private DevExpress.XtraEditors.DateEdit dateAccessFrom;
        private DevExpress.XtraEditors.LabelControl lblAccessTo;
        private DevExpress.XtraEditors.DateEdit dateAccessTo;
        private DevExpress.XtraEditors.CheckEdit chkCreateDate;
        private DevExpress.XtraEditors.LabelControl lblCreateFrom;
        private DevExpress.XtraEditors.DateEdit dateCreateFrom;
        private DevExpress.XtraEditors.LabelControl lblCreateTo;
        private DevExpress.XtraEditors.DateEdit dateCreateTo;
        private DevExpress.XtraEditors.CheckEdit chkLength;
        private DevExpress.XtraEditors.LabelControl lblLengthFrom;
        private System.Windows.Forms.NumericUpDown numLengthFrom;
        private DevExpress.XtraEditors.LabelControl lblLengthTo;
        private System.Windows.Forms.NumericUpDown numLengthTo;
        private DevExpress.XtraEditors.CheckEdit chkReadOnly;
        private DevExpress.XtraEditors.CheckEdit chkHidden;
        private DevExpress.XtraEditors.CheckEdit chkSystem;
        private DevExpress.XtraEditors.CheckEdit chkArchive;
        private DevExpress.XtraEditors.LabelControl lblMatType;
        private DevExpress.XtraEditors.ComboBoxEdit comboMatType;
        private DevExpress.XtraEditors.CheckEdit chkWidth;
        private DevExpress.XtraEditors.LabelControl lblWidthFrom;
        private System.Windows.Forms.NumericUpDown numWidthFrom;
        private DevExpress.XtraEditors.LabelControl lblWidthTo;
        private System.Windows.Forms.NumericUpDown numWidthTo;
        private DevExpress.XtraEditors.CheckEdit chkHeight;
        private DevExpress.XtraEditors.LabelControl lblHeightFrom;
        private System.Windows.Forms.NumericUpDown numHeightFrom;
        private DevExpress.XtraEditors.LabelControl lblHeightTo;
        private System.Windows.Forms.NumericUpDown numHeightTo;
        private DevExpress.XtraEditors.CheckEdit chkExpireTime;
        private DevExpress.XtraEditors.LabelControl lblExpireFrom;
        private DevExpress.XtraEditors.DateEdit dateExpireFrom;
        private DevExpress.XtraEditors.LabelControl lblExpireTo;
        private DevExpress.XtraEditors.DateEdit dateExpireTo;
        private DevExpress.XtraEditors.CheckEdit chkPermanent;
        private DevExpress.XtraEditors.LabelControl lblRemarks;
        private DevExpress.XtraEditors.TextEdit textRemarks;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.TextEdit textTitle;
        private DevExpress.XtraEditors.LabelControl lblActors;
        private DevExpress.XtraEditors.TextEdit textActors;
        private DevExpress.XtraEditors.LabelControl lblMainContent;
        private DevExpress.XtraEditors.TextEdit textMainContent;
        private DevExpress.XtraEditors.LabelControl lblDirectors;
        private DevExpress.XtraEditors.TextEdit textDirectors;
        private DevExpress.XtraEditors.LabelControl lblPhotographers;
        private DevExpress.XtraEditors.TextEdit textPhotographers;
        private DevExpress.XtraEditors.LabelControl lblLocation;
        private DevExpress.XtraEditors.TextEdit textLocation;
        private DevExpress.XtraEditors.LabelControl lblDuration;
        private DevExpress.XtraEditors.TextEdit textDuration;
        private DevExpress.XtraEditors.LabelControl lblPackaging;
        private DevExpress.XtraEditors.TextEdit textPackaging;
    }
}
