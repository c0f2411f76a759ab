namespace FF4CCEditor
{
    partial class FormCharacter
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCharacter));
            this.lbName = new System.Windows.Forms.Label();
            this.lbLevel = new System.Windows.Forms.Label();
            this.nudLevel = new System.Windows.Forms.NumericUpDown();
            this.lbHP = new System.Windows.Forms.Label();
            this.nudHP = new System.Windows.Forms.NumericUpDown();
            this.nudMP = new System.Windows.Forms.NumericUpDown();
            this.lbMP = new System.Windows.Forms.Label();
            this.lbSTR = new System.Windows.Forms.Label();
            this.nudSTR = new System.Windows.Forms.NumericUpDown();
            this.nudSPD = new System.Windows.Forms.NumericUpDown();
            this.lbSPD = new System.Windows.Forms.Label();
            this.nudSTM = new System.Windows.Forms.NumericUpDown();
            this.lbSTM = new System.Windows.Forms.Label();
            this.nudINT = new System.Windows.Forms.NumericUpDown();
            this.lbINT = new System.Windows.Forms.Label();
            this.nudSPR = new System.Windows.Forms.NumericUpDown();
            this.lbSPR = new System.Windows.Forms.Label();
            this.lbIXP = new System.Windows.Forms.Label();
            this.nudIXP = new System.Windows.Forms.NumericUpDown();
            this.lbHand = new System.Windows.Forms.Label();
            this.cbHand = new System.Windows.Forms.ComboBox();
            this.cbRightHand = new System.Windows.Forms.ComboBox();
            this.cbLeftHand = new System.Windows.Forms.ComboBox();
            this.cbHead = new System.Windows.Forms.ComboBox();
            this.cbArmor = new System.Windows.Forms.ComboBox();
            this.cbArms = new System.Windows.Forms.ComboBox();
            this.lbRightHand = new System.Windows.Forms.Label();
            this.lbLeftHand = new System.Windows.Forms.Label();
            this.lbHead = new System.Windows.Forms.Label();
            this.lbArmor = new System.Windows.Forms.Label();
            this.lbArms = new System.Windows.Forms.Label();
            this.dgvChar = new System.Windows.Forms.DataGridView();
            this.lbX1 = new System.Windows.Forms.Label();
            this.lbX2 = new System.Windows.Forms.Label();
            this.nudTotalRight = new System.Windows.Forms.NumericUpDown();
            this.nudTotalLeft = new System.Windows.Forms.NumericUpDown();
            this.dgvLevels = new System.Windows.Forms.DataGridView();
            this.dgvLevelTable = new System.Windows.Forms.DataGridView();
            this.imageBoxChar = new Cyotek.Windows.Forms.ImageBox();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDataFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutLicensesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btLoadData = new System.Windows.Forms.Button();
            this.cbGameSelect = new System.Windows.Forms.ComboBox();
            this.nudLevelCap = new System.Windows.Forms.NumericUpDown();
            this.lbLevelCap = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSTR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSPD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSTM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSPR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIXP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevelTable)).BeginInit();
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevelCap)).BeginInit();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(12, 65);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(35, 13);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Name";
            // 
            // lbLevel
            // 
            this.lbLevel.AutoSize = true;
            this.lbLevel.Location = new System.Drawing.Point(12, 83);
            this.lbLevel.Name = "lbLevel";
            this.lbLevel.Size = new System.Drawing.Size(33, 13);
            this.lbLevel.TabIndex = 1;
            this.lbLevel.Text = "Level";
            // 
            // nudLevel
            // 
            this.nudLevel.Location = new System.Drawing.Point(95, 81);
            this.nudLevel.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudLevel.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudLevel.Name = "nudLevel";
            this.nudLevel.Size = new System.Drawing.Size(50, 20);
            this.nudLevel.TabIndex = 2;
            this.nudLevel.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbHP
            // 
            this.lbHP.AutoSize = true;
            this.lbHP.Location = new System.Drawing.Point(151, 76);
            this.lbHP.Name = "lbHP";
            this.lbHP.Size = new System.Drawing.Size(22, 13);
            this.lbHP.TabIndex = 3;
            this.lbHP.Text = "HP";
            // 
            // nudHP
            // 
            this.nudHP.Location = new System.Drawing.Point(218, 74);
            this.nudHP.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudHP.Name = "nudHP";
            this.nudHP.Size = new System.Drawing.Size(77, 20);
            this.nudHP.TabIndex = 4;
            // 
            // nudMP
            // 
            this.nudMP.Location = new System.Drawing.Point(218, 101);
            this.nudMP.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.nudMP.Name = "nudMP";
            this.nudMP.Size = new System.Drawing.Size(77, 20);
            this.nudMP.TabIndex = 6;
            // 
            // lbMP
            // 
            this.lbMP.AutoSize = true;
            this.lbMP.Location = new System.Drawing.Point(151, 103);
            this.lbMP.Name = "lbMP";
            this.lbMP.Size = new System.Drawing.Size(23, 13);
            this.lbMP.TabIndex = 5;
            this.lbMP.Text = "MP";
            // 
            // lbSTR
            // 
            this.lbSTR.AutoSize = true;
            this.lbSTR.Location = new System.Drawing.Point(151, 133);
            this.lbSTR.Name = "lbSTR";
            this.lbSTR.Size = new System.Drawing.Size(47, 13);
            this.lbSTR.TabIndex = 7;
            this.lbSTR.Text = "Strength";
            // 
            // nudSTR
            // 
            this.nudSTR.Location = new System.Drawing.Point(218, 131);
            this.nudSTR.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudSTR.Name = "nudSTR";
            this.nudSTR.Size = new System.Drawing.Size(77, 20);
            this.nudSTR.TabIndex = 8;
            // 
            // nudSPD
            // 
            this.nudSPD.Location = new System.Drawing.Point(218, 157);
            this.nudSPD.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudSPD.Name = "nudSPD";
            this.nudSPD.Size = new System.Drawing.Size(77, 20);
            this.nudSPD.TabIndex = 10;
            // 
            // lbSPD
            // 
            this.lbSPD.AutoSize = true;
            this.lbSPD.Location = new System.Drawing.Point(151, 159);
            this.lbSPD.Name = "lbSPD";
            this.lbSPD.Size = new System.Drawing.Size(38, 13);
            this.lbSPD.TabIndex = 9;
            this.lbSPD.Text = "Speed";
            // 
            // nudSTM
            // 
            this.nudSTM.Location = new System.Drawing.Point(218, 183);
            this.nudSTM.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudSTM.Name = "nudSTM";
            this.nudSTM.Size = new System.Drawing.Size(77, 20);
            this.nudSTM.TabIndex = 12;
            // 
            // lbSTM
            // 
            this.lbSTM.AutoSize = true;
            this.lbSTM.Location = new System.Drawing.Point(151, 185);
            this.lbSTM.Name = "lbSTM";
            this.lbSTM.Size = new System.Drawing.Size(45, 13);
            this.lbSTM.TabIndex = 11;
            this.lbSTM.Text = "Stamina";
            // 
            // nudINT
            // 
            this.nudINT.Location = new System.Drawing.Point(218, 209);
            this.nudINT.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudINT.Name = "nudINT";
            this.nudINT.Size = new System.Drawing.Size(77, 20);
            this.nudINT.TabIndex = 14;
            // 
            // lbINT
            // 
            this.lbINT.AutoSize = true;
            this.lbINT.Location = new System.Drawing.Point(151, 211);
            this.lbINT.Name = "lbINT";
            this.lbINT.Size = new System.Drawing.Size(61, 13);
            this.lbINT.TabIndex = 13;
            this.lbINT.Text = "Intelligence";
            // 
            // nudSPR
            // 
            this.nudSPR.Location = new System.Drawing.Point(218, 235);
            this.nudSPR.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudSPR.Name = "nudSPR";
            this.nudSPR.Size = new System.Drawing.Size(77, 20);
            this.nudSPR.TabIndex = 16;
            // 
            // lbSPR
            // 
            this.lbSPR.AutoSize = true;
            this.lbSPR.Location = new System.Drawing.Point(151, 237);
            this.lbSPR.Name = "lbSPR";
            this.lbSPR.Size = new System.Drawing.Size(30, 13);
            this.lbSPR.TabIndex = 15;
            this.lbSPR.Text = "Spirit";
            // 
            // lbIXP
            // 
            this.lbIXP.AutoSize = true;
            this.lbIXP.Location = new System.Drawing.Point(301, 102);
            this.lbIXP.Name = "lbIXP";
            this.lbIXP.Size = new System.Drawing.Size(87, 13);
            this.lbIXP.TabIndex = 17;
            this.lbIXP.Text = "Initial Experience";
            // 
            // nudIXP
            // 
            this.nudIXP.Location = new System.Drawing.Point(398, 100);
            this.nudIXP.Maximum = new decimal(new int[] { -1, 0, 0, 0 });
            this.nudIXP.Name = "nudIXP";
            this.nudIXP.Size = new System.Drawing.Size(90, 20);
            this.nudIXP.TabIndex = 18;
            // 
            // lbHand
            // 
            this.lbHand.AutoSize = true;
            this.lbHand.Location = new System.Drawing.Point(301, 76);
            this.lbHand.Name = "lbHand";
            this.lbHand.Size = new System.Drawing.Size(33, 13);
            this.lbHand.TabIndex = 19;
            this.lbHand.Text = "Hand";
            // 
            // cbHand
            // 
            this.cbHand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHand.FormattingEnabled = true;
            this.cbHand.Items.AddRange(new object[] {
            "None",
            "Right Handed",
            "Left Handed",
            "Ambidextrous"});
            this.cbHand.Location = new System.Drawing.Point(397, 73);
            this.cbHand.Name = "cbHand";
            this.cbHand.Size = new System.Drawing.Size(91, 21);
            this.cbHand.TabIndex = 20;
            // 
            // cbRightHand
            // 
            this.cbRightHand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRightHand.FormattingEnabled = true;
            this.cbRightHand.Location = new System.Drawing.Point(367, 126);
            this.cbRightHand.Name = "cbRightHand";
            this.cbRightHand.Size = new System.Drawing.Size(121, 21);
            this.cbRightHand.TabIndex = 21;
            // 
            // cbLeftHand
            // 
            this.cbLeftHand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLeftHand.FormattingEnabled = true;
            this.cbLeftHand.Location = new System.Drawing.Point(367, 153);
            this.cbLeftHand.Name = "cbLeftHand";
            this.cbLeftHand.Size = new System.Drawing.Size(121, 21);
            this.cbLeftHand.TabIndex = 22;
            // 
            // cbHead
            // 
            this.cbHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHead.FormattingEnabled = true;
            this.cbHead.Location = new System.Drawing.Point(367, 180);
            this.cbHead.Name = "cbHead";
            this.cbHead.Size = new System.Drawing.Size(121, 21);
            this.cbHead.TabIndex = 23;
            // 
            // cbArmor
            // 
            this.cbArmor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArmor.FormattingEnabled = true;
            this.cbArmor.Location = new System.Drawing.Point(367, 207);
            this.cbArmor.Name = "cbArmor";
            this.cbArmor.Size = new System.Drawing.Size(121, 21);
            this.cbArmor.TabIndex = 24;
            // 
            // cbArms
            // 
            this.cbArms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbArms.FormattingEnabled = true;
            this.cbArms.Location = new System.Drawing.Point(367, 234);
            this.cbArms.Name = "cbArms";
            this.cbArms.Size = new System.Drawing.Size(121, 21);
            this.cbArms.TabIndex = 25;
            // 
            // lbRightHand
            // 
            this.lbRightHand.AutoSize = true;
            this.lbRightHand.Location = new System.Drawing.Point(301, 133);
            this.lbRightHand.Name = "lbRightHand";
            this.lbRightHand.Size = new System.Drawing.Size(61, 13);
            this.lbRightHand.TabIndex = 26;
            this.lbRightHand.Text = "Right Hand";
            // 
            // lbLeftHand
            // 
            this.lbLeftHand.AutoSize = true;
            this.lbLeftHand.Location = new System.Drawing.Point(301, 156);
            this.lbLeftHand.Name = "lbLeftHand";
            this.lbLeftHand.Size = new System.Drawing.Size(54, 13);
            this.lbLeftHand.TabIndex = 27;
            this.lbLeftHand.Text = "Left Hand";
            // 
            // lbHead
            // 
            this.lbHead.AutoSize = true;
            this.lbHead.Location = new System.Drawing.Point(301, 183);
            this.lbHead.Name = "lbHead";
            this.lbHead.Size = new System.Drawing.Size(33, 13);
            this.lbHead.TabIndex = 28;
            this.lbHead.Text = "Head";
            // 
            // lbArmor
            // 
            this.lbArmor.AutoSize = true;
            this.lbArmor.Location = new System.Drawing.Point(301, 211);
            this.lbArmor.Name = "lbArmor";
            this.lbArmor.Size = new System.Drawing.Size(34, 13);
            this.lbArmor.TabIndex = 29;
            this.lbArmor.Text = "Armor";
            // 
            // lbArms
            // 
            this.lbArms.AutoSize = true;
            this.lbArms.Location = new System.Drawing.Point(301, 237);
            this.lbArms.Name = "lbArms";
            this.lbArms.Size = new System.Drawing.Size(30, 13);
            this.lbArms.TabIndex = 30;
            this.lbArms.Text = "Arms";
            // 
            // dgvChar
            // 
            this.dgvChar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChar.Location = new System.Drawing.Point(798, 59);
            this.dgvChar.Name = "dgvChar";
            this.dgvChar.Size = new System.Drawing.Size(168, 350);
            this.dgvChar.TabIndex = 31;
            this.dgvChar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChar_CellDoubleClick);
            this.dgvChar.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChar_CellDoubleClick);
            this.dgvChar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvChar_CellDoubleClick);
            this.dgvChar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvChar_KeyDown);
            // 
            // lbX1
            // 
            this.lbX1.AutoSize = true;
            this.lbX1.Location = new System.Drawing.Point(494, 129);
            this.lbX1.Name = "lbX1";
            this.lbX1.Size = new System.Drawing.Size(14, 13);
            this.lbX1.TabIndex = 32;
            this.lbX1.Text = "X";
            // 
            // lbX2
            // 
            this.lbX2.AutoSize = true;
            this.lbX2.Location = new System.Drawing.Point(494, 156);
            this.lbX2.Name = "lbX2";
            this.lbX2.Size = new System.Drawing.Size(14, 13);
            this.lbX2.TabIndex = 33;
            this.lbX2.Text = "X";
            // 
            // nudTotalRight
            // 
            this.nudTotalRight.Location = new System.Drawing.Point(514, 126);
            this.nudTotalRight.Name = "nudTotalRight";
            this.nudTotalRight.Size = new System.Drawing.Size(56, 20);
            this.nudTotalRight.TabIndex = 34;
            // 
            // nudTotalLeft
            // 
            this.nudTotalLeft.Location = new System.Drawing.Point(514, 152);
            this.nudTotalLeft.Name = "nudTotalLeft";
            this.nudTotalLeft.Size = new System.Drawing.Size(56, 20);
            this.nudTotalLeft.TabIndex = 35;
            // 
            // dgvLevels
            // 
            this.dgvLevels.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLevels.Location = new System.Drawing.Point(12, 261);
            this.dgvLevels.Name = "dgvLevels";
            this.dgvLevels.Size = new System.Drawing.Size(780, 148);
            this.dgvLevels.TabIndex = 36;
            // 
            // dgvLevelTable
            // 
            this.dgvLevelTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLevelTable.Location = new System.Drawing.Point(576, 59);
            this.dgvLevelTable.Name = "dgvLevelTable";
            this.dgvLevelTable.Size = new System.Drawing.Size(217, 196);
            this.dgvLevelTable.TabIndex = 37;
            // 
            // imageBoxChar
            // 
            this.imageBoxChar.Location = new System.Drawing.Point(12, 133);
            this.imageBoxChar.Name = "imageBoxChar";
            this.imageBoxChar.Size = new System.Drawing.Size(133, 122);
            this.imageBoxChar.SizeMode = Cyotek.Windows.Forms.ImageBoxSizeMode.Fit;
            this.imageBoxChar.TabIndex = 38;
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(978, 24);
            this.menuStrip.TabIndex = 39;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openDataFolderToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openDataFolderToolStripMenuItem
            // 
            this.openDataFolderToolStripMenuItem.Name = "openDataFolderToolStripMenuItem";
            this.openDataFolderToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.openDataFolderToolStripMenuItem.Text = "Open Data Folder";
            this.openDataFolderToolStripMenuItem.Click += new System.EventHandler(this.btLoadData_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutLicensesToolStripMenuItem});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // aboutLicensesToolStripMenuItem
            // 
            this.aboutLicensesToolStripMenuItem.Name = "aboutLicensesToolStripMenuItem";
            this.aboutLicensesToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.aboutLicensesToolStripMenuItem.Text = "About / Licenses";
            this.aboutLicensesToolStripMenuItem.Click += new System.EventHandler(this.aboutLicensesToolStripMenuItem_Click);
            // 
            // btLoadData
            // 
            this.btLoadData.Location = new System.Drawing.Point(798, 27);
            this.btLoadData.Name = "btLoadData";
            this.btLoadData.Size = new System.Drawing.Size(168, 23);
            this.btLoadData.TabIndex = 40;
            this.btLoadData.Text = "Open Data Folder";
            this.btLoadData.UseVisualStyleBackColor = true;
            this.btLoadData.Click += new System.EventHandler(this.btLoadData_Click);
            // 
            // cbGameSelect
            // 
            this.cbGameSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGameSelect.FormattingEnabled = true;
            this.cbGameSelect.Items.AddRange(new object[] {
            "Final Fantasy IV & Interlude",
            "The After Years Prologue",
            "The After Years Rydia's Tale",
            "The After Years Yang's Tale",
            "The After Years Palom's Tale",
            "The After Years Edge's Tale",
            "The After Years Porom's Tale",
            "The After Years Edward's Tale",
            "The After Years Kain's Tale",
            "The After Years Lunarian's Tale",
            "The After Years End A",
            "The After Years End B",
            "The After Years End C",
            "The After Years End D"});
            this.cbGameSelect.Location = new System.Drawing.Point(576, 32);
            this.cbGameSelect.Name = "cbGameSelect";
            this.cbGameSelect.Size = new System.Drawing.Size(216, 21);
            this.cbGameSelect.TabIndex = 41;
            this.cbGameSelect.SelectedIndexChanged += new System.EventHandler(this.cbGameSelect_SelectedIndexChanged);
            // 
            // nudLevelCap
            // 
            this.nudLevelCap.Location = new System.Drawing.Point(95, 107);
            this.nudLevelCap.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nudLevelCap.Name = "nudLevelCap";
            this.nudLevelCap.Size = new System.Drawing.Size(50, 20);
            this.nudLevelCap.TabIndex = 43;
            this.nudLevelCap.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbLevelCap
            // 
            this.lbLevelCap.AutoSize = true;
            this.lbLevelCap.Location = new System.Drawing.Point(12, 109);
            this.lbLevelCap.Name = "lbLevelCap";
            this.lbLevelCap.Size = new System.Drawing.Size(55, 13);
            this.lbLevelCap.TabIndex = 42;
            this.lbLevelCap.Text = "Level Cap";
            // 
            // FormCharacter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(978, 421);
            this.Controls.Add(this.nudLevelCap);
            this.Controls.Add(this.lbLevelCap);
            this.Controls.Add(this.cbGameSelect);
            this.Controls.Add(this.btLoadData);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.imageBoxChar);
            this.Controls.Add(this.dgvLevelTable);
            this.Controls.Add(this.dgvLevels);
            this.Controls.Add(this.nudTotalLeft);
            this.Controls.Add(this.nudTotalRight);
            this.Controls.Add(this.lbX2);
            this.Controls.Add(this.lbX1);
            this.Controls.Add(this.dgvChar);
            this.Controls.Add(this.lbArms);
            this.Controls.Add(this.lbArmor);
            this.Controls.Add(this.lbHead);
            this.Controls.Add(this.lbLeftHand);
            this.Controls.Add(this.lbRightHand);
            this.Controls.Add(this.cbArms);
            this.Controls.Add(this.cbArmor);
            this.Controls.Add(this.cbHead);
            this.Controls.Add(this.cbLeftHand);
            this.Controls.Add(this.cbRightHand);
            this.Controls.Add(this.cbHand);
            this.Controls.Add(this.lbHand);
            this.Controls.Add(this.nudIXP);
            this.Controls.Add(this.lbIXP);
            this.Controls.Add(this.nudSPR);
            this.Controls.Add(this.lbSPR);
            this.Controls.Add(this.nudINT);
            this.Controls.Add(this.lbINT);
            this.Controls.Add(this.nudSTM);
            this.Controls.Add(this.lbSTM);
            this.Controls.Add(this.nudSPD);
            this.Controls.Add(this.lbSPD);
            this.Controls.Add(this.nudSTR);
            this.Controls.Add(this.lbSTR);
            this.Controls.Add(this.nudMP);
            this.Controls.Add(this.lbMP);
            this.Controls.Add(this.nudHP);
            this.Controls.Add(this.lbHP);
            this.Controls.Add(this.nudLevel);
            this.Controls.Add(this.lbLevel);
            this.Controls.Add(this.lbName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCharacter";
            this.Text = "Final Fantasy IV Complete Collection -- Character Viewer";
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSTR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSPD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSTM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIXP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevelTable)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevelCap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lbLevel;
        private System.Windows.Forms.NumericUpDown nudLevel;
        private System.Windows.Forms.Label lbHP;
        private System.Windows.Forms.NumericUpDown nudHP;
        private System.Windows.Forms.NumericUpDown nudMP;
        private System.Windows.Forms.Label lbMP;
        private System.Windows.Forms.Label lbSTR;
        private System.Windows.Forms.NumericUpDown nudSTR;
        private System.Windows.Forms.NumericUpDown nudSPD;
        private System.Windows.Forms.Label lbSPD;
        private System.Windows.Forms.NumericUpDown nudSTM;
        private System.Windows.Forms.Label lbSTM;
        private System.Windows.Forms.NumericUpDown nudINT;
        private System.Windows.Forms.Label lbINT;
        private System.Windows.Forms.NumericUpDown nudSPR;
        private System.Windows.Forms.Label lbSPR;
        private System.Windows.Forms.Label lbIXP;
        private System.Windows.Forms.NumericUpDown nudIXP;
        private System.Windows.Forms.Label lbHand;
        private System.Windows.Forms.ComboBox cbHand;
        private System.Windows.Forms.ComboBox cbRightHand;
        private System.Windows.Forms.ComboBox cbLeftHand;
        private System.Windows.Forms.ComboBox cbHead;
        private System.Windows.Forms.ComboBox cbArmor;
        private System.Windows.Forms.ComboBox cbArms;
        private System.Windows.Forms.Label lbRightHand;
        private System.Windows.Forms.Label lbLeftHand;
        private System.Windows.Forms.Label lbHead;
        private System.Windows.Forms.Label lbArmor;
        private System.Windows.Forms.Label lbArms;
        private System.Windows.Forms.DataGridView dgvChar;
        private System.Windows.Forms.Label lbX1;
        private System.Windows.Forms.Label lbX2;
        private System.Windows.Forms.NumericUpDown nudTotalRight;
        private System.Windows.Forms.NumericUpDown nudTotalLeft;
        private System.Windows.Forms.DataGridView dgvLevels;
        private System.Windows.Forms.DataGridView dgvLevelTable;
        private Cyotek.Windows.Forms.ImageBox imageBoxChar;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openDataFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutLicensesToolStripMenuItem;
        private System.Windows.Forms.Button btLoadData;
        private System.Windows.Forms.ComboBox cbGameSelect;
        private System.Windows.Forms.NumericUpDown nudLevelCap;
        private System.Windows.Forms.Label lbLevelCap;
    }
}
