namespace SWCharGenLauncher
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblEmpty = new System.Windows.Forms.Label();
            this.chkOptions = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radFAD = new System.Windows.Forms.RadioButton();
            this.radAge = new System.Windows.Forms.RadioButton();
            this.radEdge = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.panDiv = new SWCharGen.ShapeControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCache = new SWCharGen.ImageButton();
            this.btnVersion = new SWCharGen.ImageButton();
            this.btnDataInfo = new SWCharGen.ImageButton();
            this.btnPath = new SWCharGen.ImageButton();
            this.btnFolderData = new SWCharGen.ImageButton();
            this.btnFolder = new SWCharGen.ImageButton();
            this.btnForum = new SWCharGen.ImageButton();
            this.btnDoc = new SWCharGen.ImageButton();
            this.btnFAQ = new SWCharGen.ImageButton();
            this.picEmpty = new System.Windows.Forms.PictureBox();
            this.btnTransfer = new SWCharGen.ImageButton();
            this.btnClose = new SWCharGen.ImageButton();
            this.btnMainEditor = new SWCharGen.ImageButton();
            this.btnMainGM = new SWCharGen.ImageButton();
            this.btnMainGen = new SWCharGen.ImageButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmpty)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(176, 210);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(352, 40);
            this.label1.TabIndex = 101;
            this.label1.Text = "Create, modify, and maintain all of your SW characters, including inventory, obli" +
    "gations, and vehicles.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(176, 258);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(352, 40);
            this.label2.TabIndex = 103;
            this.label2.Text = "Create, import and maintain adversaries, encounters, character groups and stock v" +
    "ehicles.";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(176, 306);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(352, 40);
            this.label3.TabIndex = 104;
            this.label3.Text = "Add descriptions to all data, or add or modify your own species, attachments, equ" +
    "ipment, and more.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVersion
            // 
            this.lblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblVersion.Location = new System.Drawing.Point(4, 559);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(41, 15);
            this.lblVersion.TabIndex = 110;
            this.lblVersion.Text = "label4";
            // 
            // lblEmpty
            // 
            this.lblEmpty.AutoSize = true;
            this.lblEmpty.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpty.Location = new System.Drawing.Point(380, 520);
            this.lblEmpty.Name = "lblEmpty";
            this.lblEmpty.Size = new System.Drawing.Size(142, 15);
            this.lblEmpty.TabIndex = 124;
            this.lblEmpty.Text = "Get your data back here";
            // 
            // chkOptions
            // 
            this.chkOptions.AutoSize = true;
            this.chkOptions.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOptions.Location = new System.Drawing.Point(428, 454);
            this.chkOptions.Name = "chkOptions";
            this.chkOptions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOptions.Size = new System.Drawing.Size(102, 19);
            this.chkOptions.TabIndex = 131;
            this.chkOptions.Text = "More Options";
            this.chkOptions.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.label4.Location = new System.Drawing.Point(161, 514);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(211, 18);
            this.label4.TabIndex = 139;
            this.label4.Text = "MORE OPTIONS";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radFAD);
            this.panel1.Controls.Add(this.radAge);
            this.panel1.Controls.Add(this.radEdge);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(4, 352);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(524, 32);
            this.panel1.TabIndex = 144;
            // 
            // radFAD
            // 
            this.radFAD.AutoSize = true;
            this.radFAD.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radFAD.Location = new System.Drawing.Point(392, 4);
            this.radFAD.Name = "radFAD";
            this.radFAD.Size = new System.Drawing.Size(126, 19);
            this.radFAD.TabIndex = 143;
            this.radFAD.TabStop = true;
            this.radFAD.Text = "Force and Destiny";
            this.radFAD.UseVisualStyleBackColor = true;
            // 
            // radAge
            // 
            this.radAge.AutoSize = true;
            this.radAge.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radAge.Location = new System.Drawing.Point(268, 4);
            this.radAge.Name = "radAge";
            this.radAge.Size = new System.Drawing.Size(116, 19);
            this.radAge.TabIndex = 142;
            this.radAge.TabStop = true;
            this.radAge.Text = "Age of Rebellion";
            this.radAge.UseVisualStyleBackColor = true;
            // 
            // radEdge
            // 
            this.radEdge.AutoSize = true;
            this.radEdge.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radEdge.Location = new System.Drawing.Point(128, 4);
            this.radEdge.Name = "radEdge";
            this.radEdge.Size = new System.Drawing.Size(131, 19);
            this.radEdge.TabIndex = 141;
            this.radEdge.TabStop = true;
            this.radEdge.Text = "Edge of the Empire";
            this.radEdge.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.label5.Location = new System.Drawing.Point(8, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 18);
            this.label5.TabIndex = 140;
            this.label5.Text = "SKIN STYLE:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panDiv
            // 
            this.panDiv.BackColor = System.Drawing.Color.Transparent;
            this.panDiv.BorderWidth = 1;
            this.panDiv.DoubleClick = true;
            this.panDiv.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.panDiv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.panDiv.Location = new System.Drawing.Point(1, 502);
            this.panDiv.Name = "panDiv";
            this.panDiv.ShapeType = SWCharGen.ShapeControl.Shapes.Rectangle;
            this.panDiv.Size = new System.Drawing.Size(530, 6);
            this.panDiv.TabIndex = 140;
            this.panDiv.Text = "shapeControl1";
            this.panDiv.UseFill = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(107, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(320, 194);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 145;
            this.pictureBox1.TabStop = false;
            // 
            // btnCache
            // 
            this.btnCache.BackColor = System.Drawing.Color.Transparent;
            this.btnCache.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCache.BackgroundImage")));
            this.btnCache.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCache.DefaultImage = null;
            this.btnCache.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCache.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnCache.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCache.ForeColor = System.Drawing.Color.White;
            this.btnCache.Image = ((System.Drawing.Image)(resources.GetObject("btnCache.Image")));
            this.btnCache.Location = new System.Drawing.Point(100, 544);
            this.btnCache.Name = "btnCache";
            this.btnCache.PushedDown = false;
            this.btnCache.Repeat = false;
            this.btnCache.Size = new System.Drawing.Size(84, 25);
            this.btnCache.SubText = "";
            this.btnCache.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnCache.SubTextBottom = "";
            this.btnCache.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnCache.SubTextBottomFont = null;
            this.btnCache.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCache.TabIndex = 143;
            this.btnCache.Text = "Clear Cache";
            this.btnCache.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnVersion
            // 
            this.btnVersion.BackColor = System.Drawing.Color.Transparent;
            this.btnVersion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVersion.BackgroundImage")));
            this.btnVersion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnVersion.DefaultImage = null;
            this.btnVersion.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnVersion.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVersion.ForeColor = System.Drawing.Color.White;
            this.btnVersion.Image = ((System.Drawing.Image)(resources.GetObject("btnVersion.Image")));
            this.btnVersion.Location = new System.Drawing.Point(180, 398);
            this.btnVersion.Name = "btnVersion";
            this.btnVersion.PushedDown = false;
            this.btnVersion.Repeat = false;
            this.btnVersion.Size = new System.Drawing.Size(84, 24);
            this.btnVersion.SubText = "";
            this.btnVersion.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnVersion.SubTextBottom = "";
            this.btnVersion.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnVersion.SubTextBottomFont = null;
            this.btnVersion.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVersion.TabIndex = 142;
            this.btnVersion.Text = "Version Info";
            this.btnVersion.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnDataInfo
            // 
            this.btnDataInfo.BackColor = System.Drawing.Color.Transparent;
            this.btnDataInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDataInfo.BackgroundImage")));
            this.btnDataInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDataInfo.DefaultImage = null;
            this.btnDataInfo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDataInfo.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnDataInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDataInfo.ForeColor = System.Drawing.Color.White;
            this.btnDataInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnDataInfo.Image")));
            this.btnDataInfo.Location = new System.Drawing.Point(192, 544);
            this.btnDataInfo.Name = "btnDataInfo";
            this.btnDataInfo.PushedDown = false;
            this.btnDataInfo.Repeat = false;
            this.btnDataInfo.Size = new System.Drawing.Size(84, 25);
            this.btnDataInfo.SubText = "";
            this.btnDataInfo.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnDataInfo.SubTextBottom = "";
            this.btnDataInfo.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnDataInfo.SubTextBottomFont = null;
            this.btnDataInfo.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDataInfo.TabIndex = 141;
            this.btnDataInfo.Text = "Data Info";
            this.btnDataInfo.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnPath
            // 
            this.btnPath.BackColor = System.Drawing.Color.Transparent;
            this.btnPath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPath.BackgroundImage")));
            this.btnPath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPath.DefaultImage = null;
            this.btnPath.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPath.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnPath.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPath.ForeColor = System.Drawing.Color.White;
            this.btnPath.Image = ((System.Drawing.Image)(resources.GetObject("btnPath.Image")));
            this.btnPath.Location = new System.Drawing.Point(284, 544);
            this.btnPath.Name = "btnPath";
            this.btnPath.PushedDown = false;
            this.btnPath.Repeat = false;
            this.btnPath.Size = new System.Drawing.Size(84, 25);
            this.btnPath.SubText = "";
            this.btnPath.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnPath.SubTextBottom = "";
            this.btnPath.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnPath.SubTextBottomFont = null;
            this.btnPath.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPath.TabIndex = 133;
            this.btnPath.Text = "Data Path";
            this.btnPath.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnFolderData
            // 
            this.btnFolderData.BackColor = System.Drawing.Color.Transparent;
            this.btnFolderData.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFolderData.BackgroundImage")));
            this.btnFolderData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFolderData.DefaultImage = null;
            this.btnFolderData.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFolderData.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnFolderData.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFolderData.ForeColor = System.Drawing.Color.White;
            this.btnFolderData.Image = ((System.Drawing.Image)(resources.GetObject("btnFolderData.Image")));
            this.btnFolderData.Location = new System.Drawing.Point(444, 398);
            this.btnFolderData.Name = "btnFolderData";
            this.btnFolderData.PushedDown = false;
            this.btnFolderData.Repeat = false;
            this.btnFolderData.Size = new System.Drawing.Size(84, 24);
            this.btnFolderData.SubText = "";
            this.btnFolderData.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnFolderData.SubTextBottom = "";
            this.btnFolderData.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnFolderData.SubTextBottomFont = null;
            this.btnFolderData.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFolderData.TabIndex = 130;
            this.btnFolderData.Text = "Data Folder";
            this.btnFolderData.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnFolder
            // 
            this.btnFolder.BackColor = System.Drawing.Color.Transparent;
            this.btnFolder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFolder.BackgroundImage")));
            this.btnFolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFolder.DefaultImage = null;
            this.btnFolder.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFolder.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnFolder.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFolder.ForeColor = System.Drawing.Color.White;
            this.btnFolder.Image = ((System.Drawing.Image)(resources.GetObject("btnFolder.Image")));
            this.btnFolder.Location = new System.Drawing.Point(356, 398);
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.PushedDown = false;
            this.btnFolder.Repeat = false;
            this.btnFolder.Size = new System.Drawing.Size(84, 24);
            this.btnFolder.SubText = "";
            this.btnFolder.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnFolder.SubTextBottom = "";
            this.btnFolder.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnFolder.SubTextBottomFont = null;
            this.btnFolder.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFolder.TabIndex = 129;
            this.btnFolder.Text = "App Folder";
            this.btnFolder.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnForum
            // 
            this.btnForum.BackColor = System.Drawing.Color.Transparent;
            this.btnForum.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnForum.BackgroundImage")));
            this.btnForum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnForum.DefaultImage = null;
            this.btnForum.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnForum.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnForum.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnForum.ForeColor = System.Drawing.Color.White;
            this.btnForum.Image = ((System.Drawing.Image)(resources.GetObject("btnForum.Image")));
            this.btnForum.Location = new System.Drawing.Point(268, 398);
            this.btnForum.Name = "btnForum";
            this.btnForum.PushedDown = false;
            this.btnForum.Repeat = false;
            this.btnForum.Size = new System.Drawing.Size(84, 24);
            this.btnForum.SubText = "";
            this.btnForum.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnForum.SubTextBottom = "";
            this.btnForum.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnForum.SubTextBottomFont = null;
            this.btnForum.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnForum.TabIndex = 128;
            this.btnForum.Text = "Forum Page";
            this.btnForum.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnDoc
            // 
            this.btnDoc.BackColor = System.Drawing.Color.Transparent;
            this.btnDoc.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDoc.BackgroundImage")));
            this.btnDoc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDoc.DefaultImage = null;
            this.btnDoc.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDoc.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnDoc.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDoc.ForeColor = System.Drawing.Color.White;
            this.btnDoc.Image = ((System.Drawing.Image)(resources.GetObject("btnDoc.Image")));
            this.btnDoc.Location = new System.Drawing.Point(4, 398);
            this.btnDoc.Name = "btnDoc";
            this.btnDoc.PushedDown = false;
            this.btnDoc.Repeat = false;
            this.btnDoc.Size = new System.Drawing.Size(84, 24);
            this.btnDoc.SubText = "";
            this.btnDoc.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnDoc.SubTextBottom = "";
            this.btnDoc.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnDoc.SubTextBottomFont = null;
            this.btnDoc.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDoc.TabIndex = 127;
            this.btnDoc.Text = "Manual";
            this.btnDoc.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnFAQ
            // 
            this.btnFAQ.BackColor = System.Drawing.Color.Transparent;
            this.btnFAQ.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnFAQ.BackgroundImage")));
            this.btnFAQ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFAQ.DefaultImage = null;
            this.btnFAQ.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFAQ.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnFAQ.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFAQ.ForeColor = System.Drawing.Color.White;
            this.btnFAQ.Image = ((System.Drawing.Image)(resources.GetObject("btnFAQ.Image")));
            this.btnFAQ.Location = new System.Drawing.Point(92, 398);
            this.btnFAQ.Name = "btnFAQ";
            this.btnFAQ.PushedDown = false;
            this.btnFAQ.Repeat = false;
            this.btnFAQ.Size = new System.Drawing.Size(84, 24);
            this.btnFAQ.SubText = "";
            this.btnFAQ.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnFAQ.SubTextBottom = "";
            this.btnFAQ.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnFAQ.SubTextBottomFont = null;
            this.btnFAQ.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFAQ.TabIndex = 126;
            this.btnFAQ.Text = "FAQ";
            this.btnFAQ.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // picEmpty
            // 
            this.picEmpty.Image = ((System.Drawing.Image)(resources.GetObject("picEmpty.Image")));
            this.picEmpty.Location = new System.Drawing.Point(376, 544);
            this.picEmpty.Name = "picEmpty";
            this.picEmpty.Size = new System.Drawing.Size(32, 25);
            this.picEmpty.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picEmpty.TabIndex = 125;
            this.picEmpty.TabStop = false;
            // 
            // btnTransfer
            // 
            this.btnTransfer.BackColor = System.Drawing.Color.Transparent;
            this.btnTransfer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTransfer.BackgroundImage")));
            this.btnTransfer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTransfer.DefaultImage = null;
            this.btnTransfer.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTransfer.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnTransfer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransfer.ForeColor = System.Drawing.Color.White;
            this.btnTransfer.Image = ((System.Drawing.Image)(resources.GetObject("btnTransfer.Image")));
            this.btnTransfer.Location = new System.Drawing.Point(416, 544);
            this.btnTransfer.Name = "btnTransfer";
            this.btnTransfer.PushedDown = false;
            this.btnTransfer.Repeat = false;
            this.btnTransfer.Size = new System.Drawing.Size(109, 25);
            this.btnTransfer.SubText = "";
            this.btnTransfer.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnTransfer.SubTextBottom = "";
            this.btnTransfer.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnTransfer.SubTextBottomFont = null;
            this.btnTransfer.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransfer.TabIndex = 123;
            this.btnTransfer.Text = "Transfer Data";
            this.btnTransfer.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DefaultImage = global::SWCharGenLauncher.Properties.Resources.GreenButtonDefault;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnClose.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Image = global::SWCharGenLauncher.Properties.Resources.GreenButton;
            this.btnClose.Location = new System.Drawing.Point(212, 446);
            this.btnClose.Name = "btnClose";
            this.btnClose.PushedDown = false;
            this.btnClose.Repeat = false;
            this.btnClose.Size = new System.Drawing.Size(108, 38);
            this.btnClose.SubText = "";
            this.btnClose.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnClose.SubTextBottom = "";
            this.btnClose.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnClose.SubTextBottomFont = null;
            this.btnClose.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.TabIndex = 117;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainEditor
            // 
            this.btnMainEditor.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainEditor.DefaultImage = null;
            this.btnMainEditor.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainEditor.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainEditor.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainEditor.ForeColor = System.Drawing.Color.White;
            this.btnMainEditor.Image = ((System.Drawing.Image)(resources.GetObject("btnMainEditor.Image")));
            this.btnMainEditor.Location = new System.Drawing.Point(12, 304);
            this.btnMainEditor.Name = "btnMainEditor";
            this.btnMainEditor.PushedDown = false;
            this.btnMainEditor.Repeat = false;
            this.btnMainEditor.Size = new System.Drawing.Size(160, 38);
            this.btnMainEditor.SubText = "Skills";
            this.btnMainEditor.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainEditor.SubTextBottom = "";
            this.btnMainEditor.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainEditor.SubTextBottomFont = null;
            this.btnMainEditor.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainEditor.TabIndex = 99;
            this.btnMainEditor.Text = "Data Editor";
            this.btnMainEditor.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainGM
            // 
            this.btnMainGM.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainGM.DefaultImage = null;
            this.btnMainGM.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainGM.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainGM.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainGM.ForeColor = System.Drawing.Color.White;
            this.btnMainGM.Image = ((System.Drawing.Image)(resources.GetObject("btnMainGM.Image")));
            this.btnMainGM.Location = new System.Drawing.Point(12, 256);
            this.btnMainGM.Name = "btnMainGM";
            this.btnMainGM.PushedDown = false;
            this.btnMainGM.Repeat = false;
            this.btnMainGM.Size = new System.Drawing.Size(160, 38);
            this.btnMainGM.SubText = "Skills";
            this.btnMainGM.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainGM.SubTextBottom = "";
            this.btnMainGM.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainGM.SubTextBottomFont = null;
            this.btnMainGM.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainGM.TabIndex = 98;
            this.btnMainGM.Text = "GM Tools";
            this.btnMainGM.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // btnMainGen
            // 
            this.btnMainGen.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainGen.DefaultImage = null;
            this.btnMainGen.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnMainGen.DisabledForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.btnMainGen.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnMainGen.ForeColor = System.Drawing.Color.White;
            this.btnMainGen.Image = ((System.Drawing.Image)(resources.GetObject("btnMainGen.Image")));
            this.btnMainGen.Location = new System.Drawing.Point(12, 208);
            this.btnMainGen.Name = "btnMainGen";
            this.btnMainGen.PushedDown = false;
            this.btnMainGen.Repeat = false;
            this.btnMainGen.Size = new System.Drawing.Size(160, 38);
            this.btnMainGen.SubText = "Skills";
            this.btnMainGen.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnMainGen.SubTextBottom = "";
            this.btnMainGen.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnMainGen.SubTextBottomFont = null;
            this.btnMainGen.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMainGen.TabIndex = 97;
            this.btnMainGen.Text = "Character Generator";
            this.btnMainGen.TextAlign = System.Drawing.StringAlignment.Center;
            // 
            // Form1
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(533, 576);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCache);
            this.Controls.Add(this.btnVersion);
            this.Controls.Add(this.btnDataInfo);
            this.Controls.Add(this.panDiv);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnPath);
            this.Controls.Add(this.chkOptions);
            this.Controls.Add(this.btnFolderData);
            this.Controls.Add(this.btnFolder);
            this.Controls.Add(this.btnForum);
            this.Controls.Add(this.btnDoc);
            this.Controls.Add(this.btnFAQ);
            this.Controls.Add(this.picEmpty);
            this.Controls.Add(this.lblEmpty);
            this.Controls.Add(this.btnTransfer);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnMainEditor);
            this.Controls.Add(this.btnMainGM);
            this.Controls.Add(this.btnMainGen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Star Wars Character Generator and GM Tools Launcher";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmpty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SWCharGen.ImageButton btnMainGen;
        private SWCharGen.ImageButton btnMainGM;
        private SWCharGen.ImageButton btnMainEditor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblVersion;
        private SWCharGen.ImageButton btnClose;
        private SWCharGen.ImageButton btnTransfer;
        private System.Windows.Forms.Label lblEmpty;
        private System.Windows.Forms.PictureBox picEmpty;
        private SWCharGen.ImageButton btnFolderData;
        private SWCharGen.ImageButton btnFolder;
        private SWCharGen.ImageButton btnForum;
        private SWCharGen.ImageButton btnDoc;
        private SWCharGen.ImageButton btnFAQ;
        private System.Windows.Forms.CheckBox chkOptions;
        private SWCharGen.ImageButton btnPath;
        private System.Windows.Forms.Label label4;
        private SWCharGen.ShapeControl panDiv;
        private SWCharGen.ImageButton btnDataInfo;
        private SWCharGen.ImageButton btnVersion;
        private SWCharGen.ImageButton btnCache;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radAge;
        private System.Windows.Forms.RadioButton radEdge;
        private System.Windows.Forms.RadioButton radFAD;
        private System.Windows.Forms.PictureBox pictureBox1;

        #region Custom Methods

        private System.Drawing.SizeF currentScaleFactor = new System.Drawing.SizeF(1f, 1f);

        protected override void ScaleControl(System.Drawing.SizeF factor, System.Windows.Forms.BoundsSpecified specified)
        {
            // Keep track of the current scale so we can use it later to fix the widths of the grids...they don't change when the form changes in size for some reason.
            base.ScaleControl(factor, specified);
            this.currentScaleFactor = new System.Drawing.SizeF(this.currentScaleFactor.Width * factor.Width, this.currentScaleFactor.Height * factor.Height);
        }

        private int FormRealWidth()
        {
            return this.ClientSize.Width;
        }

        private int FormRealHeight()
        {
            return this.ClientSize.Height;
        }

        private void ScaleGrid(System.Windows.Forms.DataGridView grid)
        {
            // Widths don't change on form size change....scale them yourself
            foreach (System.Windows.Forms.DataGridViewColumn col in grid.Columns)
            {
                col.Width = this.ScaleWidth(col.Width);
            }
        }

        private int ScaleWidth(int width)
        {
            // Widths don't change on form size change....scale them yourself
            return System.Convert.ToInt32((width * this.currentScaleFactor.Width));
        }

        private int ScaleHeight(int height)
        {
            return System.Convert.ToInt32((height * this.currentScaleFactor.Height));
        }

        private void ValidateFormSize()
        {
            System.Drawing.Rectangle position = System.Windows.Forms.Screen.GetWorkingArea(this);

            if (this.Left < position.Left)
            {
                this.Left = position.Left;
            }
            if (this.Top < position.Top)
            {
                this.Top = position.Top;
            }
            if (this.Right > position.Right)
            {
                this.Width = (position.Right - this.Left);
            }
            if (this.Bottom > position.Bottom)
            {
                this.Height = (position.Bottom - this.Top);
            }
        }

        #endregion

    }
}
