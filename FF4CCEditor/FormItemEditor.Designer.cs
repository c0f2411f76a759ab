namespace FF4CCEditor
{
    partial class FormItemEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormItemEditor));
            this.lbName = new System.Windows.Forms.Label();
            this.lbItemId = new System.Windows.Forms.Label();
            this.dgvItems = new System.Windows.Forms.DataGridView();
            this.lbType = new System.Windows.Forms.Label();
            this.tbType = new System.Windows.Forms.TextBox();
            this.lbValue = new System.Windows.Forms.Label();
            this.nudValue = new System.Windows.Forms.NumericUpDown();
            this.clbStatusAffinities2 = new System.Windows.Forms.CheckedListBox();
            this.clbStatusAffinities1 = new System.Windows.Forms.CheckedListBox();
            this.clbElementalAffinities = new System.Windows.Forms.CheckedListBox();
            this.clbRacialAffinities = new System.Windows.Forms.CheckedListBox();
            this.lbAttack = new System.Windows.Forms.Label();
            this.nudAttack = new System.Windows.Forms.NumericUpDown();
            this.lbHitRate = new System.Windows.Forms.Label();
            this.nudHitRate = new System.Windows.Forms.NumericUpDown();
            this.lbStrength = new System.Windows.Forms.Label();
            this.lbSpeed = new System.Windows.Forms.Label();
            this.lbStamina = new System.Windows.Forms.Label();
            this.lbIntelligence = new System.Windows.Forms.Label();
            this.lbSpirit = new System.Windows.Forms.Label();
            this.nudSTR = new System.Windows.Forms.NumericUpDown();
            this.nudSPR = new System.Windows.Forms.NumericUpDown();
            this.nudINT = new System.Windows.Forms.NumericUpDown();
            this.nudSTA = new System.Windows.Forms.NumericUpDown();
            this.nudSPD = new System.Windows.Forms.NumericUpDown();
            this.btDebug = new System.Windows.Forms.Button();
            this.lbMagicDefense = new System.Windows.Forms.Label();
            this.nudMagicDefense = new System.Windows.Forms.NumericUpDown();
            this.lbMagicEvasion = new System.Windows.Forms.Label();
            this.nudMagicEvasionRate = new System.Windows.Forms.NumericUpDown();
            this.clbItemProperties = new System.Windows.Forms.CheckedListBox();
            this.btLoadData = new System.Windows.Forms.Button();
            this.lbUseEffect = new System.Windows.Forms.Label();
            this.cbUseEffect = new System.Windows.Forms.ComboBox();
            this.clbItemProperties2 = new System.Windows.Forms.CheckedListBox();
            this.cbItemSet = new System.Windows.Forms.ComboBox();
            this.tcItems = new System.Windows.Forms.TabControl();
            this.tpStats = new System.Windows.Forms.TabPage();
            this.lbDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.tpEquip = new System.Windows.Forms.TabPage();
            this.clbEquip0 = new System.Windows.Forms.CheckedListBox();
            this.clbEquip5 = new System.Windows.Forms.CheckedListBox();
            this.clbEquip4 = new System.Windows.Forms.CheckedListBox();
            this.clbEquip3 = new System.Windows.Forms.CheckedListBox();
            this.clbEquip2 = new System.Windows.Forms.CheckedListBox();
            this.clbEquip1 = new System.Windows.Forms.CheckedListBox();
            this.tpEquipable2 = new System.Windows.Forms.TabPage();
            this.clbEquipFF4D = new System.Windows.Forms.CheckedListBox();
            this.clbEquipFF4C = new System.Windows.Forms.CheckedListBox();
            this.clbEquipFF4B = new System.Windows.Forms.CheckedListBox();
            this.clbEquipFF4A = new System.Windows.Forms.CheckedListBox();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDataFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutLicensesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAttack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHitRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSTR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSPR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudINT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSTA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSPD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMagicDefense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMagicEvasionRate)).BeginInit();
            this.tcItems.SuspendLayout();
            this.tpStats.SuspendLayout();
            this.tpEquip.SuspendLayout();
            this.tpEquipable2.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbName.Location = new System.Drawing.Point(11, 53);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(71, 26);
            this.lbName.TabIndex = 16;
            this.lbName.Text = "Name";
            // 
            // lbItemId
            // 
            this.lbItemId.AutoSize = true;
            this.lbItemId.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbItemId.Location = new System.Drawing.Point(12, 29);
            this.lbItemId.Name = "lbItemId";
            this.lbItemId.Size = new System.Drawing.Size(106, 26);
            this.lbItemId.TabIndex = 15;
            this.lbItemId.Text = "Item XXX";
            // 
            // dgvItems
            // 
            this.dgvItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Location = new System.Drawing.Point(471, 56);
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.Size = new System.Drawing.Size(240, 435);
            this.dgvItems.TabIndex = 17;
            this.dgvItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellDoubleClick);
            this.dgvItems.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellDoubleClick);
            this.dgvItems.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellDoubleClick);
            this.dgvItems.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItems_CellDoubleClick);
            this.dgvItems.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvItems_KeyDown);
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(6, 13);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(31, 13);
            this.lbType.TabIndex = 18;
            this.lbType.Text = "Type";
            // 
            // tbType
            // 
            this.tbType.Location = new System.Drawing.Point(43, 10);
            this.tbType.Name = "tbType";
            this.tbType.Size = new System.Drawing.Size(100, 20);
            this.tbType.TabIndex = 19;
            // 
            // lbValue
            // 
            this.lbValue.AutoSize = true;
            this.lbValue.Location = new System.Drawing.Point(149, 13);
            this.lbValue.Name = "lbValue";
            this.lbValue.Size = new System.Drawing.Size(34, 13);
            this.lbValue.TabIndex = 20;
            this.lbValue.Text = "Value";
            // 
            // nudValue
            // 
            this.nudValue.Location = new System.Drawing.Point(189, 10);
            this.nudValue.Maximum = new decimal(new int[] {
            0,
            1,
            0,
            0});
            this.nudValue.Name = "nudValue";
            this.nudValue.Size = new System.Drawing.Size(120, 20);
            this.nudValue.TabIndex = 21;
            // 
            // clbStatusAffinities2
            // 
            this.clbStatusAffinities2.FormattingEnabled = true;
            this.clbStatusAffinities2.Items.AddRange(new object[] {
            "Gradual Petrify 1",
            "Gradual Petrify 2",
            "Berserk",
            "Confuse",
            "Sleep",
            "Paralyze",
            "Float",
            "Curse"});
            this.clbStatusAffinities2.Location = new System.Drawing.Point(331, 149);
            this.clbStatusAffinities2.Name = "clbStatusAffinities2";
            this.clbStatusAffinities2.Size = new System.Drawing.Size(102, 124);
            this.clbStatusAffinities2.TabIndex = 24;
            // 
            // clbStatusAffinities1
            // 
            this.clbStatusAffinities1.FormattingEnabled = true;
            this.clbStatusAffinities1.Items.AddRange(new object[] {
            "Poison",
            "Blind",
            "Silence",
            "Pig",
            "Mini",
            "Toad",
            "Petrify",
            "Death"});
            this.clbStatusAffinities1.Location = new System.Drawing.Point(224, 149);
            this.clbStatusAffinities1.Name = "clbStatusAffinities1";
            this.clbStatusAffinities1.Size = new System.Drawing.Size(101, 124);
            this.clbStatusAffinities1.TabIndex = 23;
            // 
            // clbElementalAffinities
            // 
            this.clbElementalAffinities.FormattingEnabled = true;
            this.clbElementalAffinities.Items.AddRange(new object[] {
            "Fire",
            "Ice",
            "Lightning",
            "Dark",
            "Holy",
            "Throw",
            "Restorative",
            "Drain/Osmose"});
            this.clbElementalAffinities.Location = new System.Drawing.Point(117, 149);
            this.clbElementalAffinities.Name = "clbElementalAffinities";
            this.clbElementalAffinities.Size = new System.Drawing.Size(101, 124);
            this.clbElementalAffinities.TabIndex = 22;
            // 
            // clbRacialAffinities
            // 
            this.clbRacialAffinities.FormattingEnabled = true;
            this.clbRacialAffinities.Items.AddRange(new object[] {
            "Dragon",
            "Machine",
            "Reptile",
            "Spirit",
            "Giant",
            "Flan",
            "Mage",
            "Undead"});
            this.clbRacialAffinities.Location = new System.Drawing.Point(9, 149);
            this.clbRacialAffinities.Name = "clbRacialAffinities";
            this.clbRacialAffinities.Size = new System.Drawing.Size(102, 124);
            this.clbRacialAffinities.TabIndex = 27;
            // 
            // lbAttack
            // 
            this.lbAttack.AutoSize = true;
            this.lbAttack.Location = new System.Drawing.Point(6, 43);
            this.lbAttack.Name = "lbAttack";
            this.lbAttack.Size = new System.Drawing.Size(118, 13);
            this.lbAttack.TabIndex = 28;
            this.lbAttack.Text = "Attack/Defemse Power";
            // 
            // nudAttack
            // 
            this.nudAttack.Location = new System.Drawing.Point(130, 41);
            this.nudAttack.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudAttack.Name = "nudAttack";
            this.nudAttack.Size = new System.Drawing.Size(66, 20);
            this.nudAttack.TabIndex = 29;
            // 
            // lbHitRate
            // 
            this.lbHitRate.AutoSize = true;
            this.lbHitRate.Location = new System.Drawing.Point(202, 43);
            this.lbHitRate.Name = "lbHitRate";
            this.lbHitRate.Size = new System.Drawing.Size(93, 13);
            this.lbHitRate.TabIndex = 30;
            this.lbHitRate.Text = "Hit/Defemse Rate";
            // 
            // nudHitRate
            // 
            this.nudHitRate.Location = new System.Drawing.Point(311, 41);
            this.nudHitRate.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudHitRate.Name = "nudHitRate";
            this.nudHitRate.Size = new System.Drawing.Size(66, 20);
            this.nudHitRate.TabIndex = 31;
            // 
            // lbStrength
            // 
            this.lbStrength.AutoSize = true;
            this.lbStrength.Location = new System.Drawing.Point(13, 99);
            this.lbStrength.Name = "lbStrength";
            this.lbStrength.Size = new System.Drawing.Size(29, 13);
            this.lbStrength.TabIndex = 32;
            this.lbStrength.Text = "STR";
            // 
            // lbSpeed
            // 
            this.lbSpeed.AutoSize = true;
            this.lbSpeed.Location = new System.Drawing.Point(13, 126);
            this.lbSpeed.Name = "lbSpeed";
            this.lbSpeed.Size = new System.Drawing.Size(29, 13);
            this.lbSpeed.TabIndex = 33;
            this.lbSpeed.Text = "SPD";
            // 
            // lbStamina
            // 
            this.lbStamina.AutoSize = true;
            this.lbStamina.Location = new System.Drawing.Point(115, 100);
            this.lbStamina.Name = "lbStamina";
            this.lbStamina.Size = new System.Drawing.Size(28, 13);
            this.lbStamina.TabIndex = 34;
            this.lbStamina.Text = "STA";
            // 
            // lbIntelligence
            // 
            this.lbIntelligence.AutoSize = true;
            this.lbIntelligence.Location = new System.Drawing.Point(115, 126);
            this.lbIntelligence.Name = "lbIntelligence";
            this.lbIntelligence.Size = new System.Drawing.Size(25, 13);
            this.lbIntelligence.TabIndex = 35;
            this.lbIntelligence.Text = "INT";
            // 
            // lbSpirit
            // 
            this.lbSpirit.AutoSize = true;
            this.lbSpirit.Location = new System.Drawing.Point(221, 100);
            this.lbSpirit.Name = "lbSpirit";
            this.lbSpirit.Size = new System.Drawing.Size(30, 13);
            this.lbSpirit.TabIndex = 36;
            this.lbSpirit.Text = "Spirit";
            // 
            // nudSTR
            // 
            this.nudSTR.Location = new System.Drawing.Point(43, 97);
            this.nudSTR.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nudSTR.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.nudSTR.Name = "nudSTR";
            this.nudSTR.Size = new System.Drawing.Size(66, 20);
            this.nudSTR.TabIndex = 37;
            // 
            // nudSPR
            // 
            this.nudSPR.Location = new System.Drawing.Point(250, 97);
            this.nudSPR.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nudSPR.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.nudSPR.Name = "nudSPR";
            this.nudSPR.Size = new System.Drawing.Size(66, 20);
            this.nudSPR.TabIndex = 38;
            // 
            // nudINT
            // 
            this.nudINT.Location = new System.Drawing.Point(149, 124);
            this.nudINT.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nudINT.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.nudINT.Name = "nudINT";
            this.nudINT.Size = new System.Drawing.Size(66, 20);
            this.nudINT.TabIndex = 39;
            // 
            // nudSTA
            // 
            this.nudSTA.Location = new System.Drawing.Point(149, 97);
            this.nudSTA.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nudSTA.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.nudSTA.Name = "nudSTA";
            this.nudSTA.Size = new System.Drawing.Size(66, 20);
            this.nudSTA.TabIndex = 40;
            // 
            // nudSPD
            // 
            this.nudSPD.Location = new System.Drawing.Point(43, 123);
            this.nudSPD.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.nudSPD.Minimum = new decimal(new int[] {
            128,
            0,
            0,
            -2147483648});
            this.nudSPD.Name = "nudSPD";
            this.nudSPD.Size = new System.Drawing.Size(66, 20);
            this.nudSPD.TabIndex = 41;
            // 
            // btDebug
            // 
            this.btDebug.Location = new System.Drawing.Point(358, 6);
            this.btDebug.Name = "btDebug";
            this.btDebug.Size = new System.Drawing.Size(75, 23);
            this.btDebug.TabIndex = 42;
            this.btDebug.Text = "debug";
            this.btDebug.UseVisualStyleBackColor = true;
            this.btDebug.Visible = false;
            this.btDebug.Click += new System.EventHandler(this.btDebug_Click);
            // 
            // lbMagicDefense
            // 
            this.lbMagicDefense.AutoSize = true;
            this.lbMagicDefense.Location = new System.Drawing.Point(6, 69);
            this.lbMagicDefense.Name = "lbMagicDefense";
            this.lbMagicDefense.Size = new System.Drawing.Size(79, 13);
            this.lbMagicDefense.TabIndex = 43;
            this.lbMagicDefense.Text = "Magic Defense";
            // 
            // nudMagicDefense
            // 
            this.nudMagicDefense.Location = new System.Drawing.Point(130, 67);
            this.nudMagicDefense.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudMagicDefense.Name = "nudMagicDefense";
            this.nudMagicDefense.Size = new System.Drawing.Size(66, 20);
            this.nudMagicDefense.TabIndex = 44;
            // 
            // lbMagicEvasion
            // 
            this.lbMagicEvasion.AutoSize = true;
            this.lbMagicEvasion.Location = new System.Drawing.Point(202, 69);
            this.lbMagicEvasion.Name = "lbMagicEvasion";
            this.lbMagicEvasion.Size = new System.Drawing.Size(103, 13);
            this.lbMagicEvasion.TabIndex = 45;
            this.lbMagicEvasion.Text = "Magic Evasion Rate";
            // 
            // nudMagicEvasionRate
            // 
            this.nudMagicEvasionRate.Location = new System.Drawing.Point(311, 67);
            this.nudMagicEvasionRate.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudMagicEvasionRate.Name = "nudMagicEvasionRate";
            this.nudMagicEvasionRate.Size = new System.Drawing.Size(66, 20);
            this.nudMagicEvasionRate.TabIndex = 46;
            // 
            // clbItemProperties
            // 
            this.clbItemProperties.FormattingEnabled = true;
            this.clbItemProperties.Items.AddRange(new object[] {
            "????",
            "Metallic",
            "Throwable",
            "Long Range",
            "????",
            "????",
            "????",
            "????"});
            this.clbItemProperties.Location = new System.Drawing.Point(117, 279);
            this.clbItemProperties.Name = "clbItemProperties";
            this.clbItemProperties.Size = new System.Drawing.Size(102, 124);
            this.clbItemProperties.TabIndex = 47;
            // 
            // btLoadData
            // 
            this.btLoadData.Location = new System.Drawing.Point(471, 29);
            this.btLoadData.Name = "btLoadData";
            this.btLoadData.Size = new System.Drawing.Size(240, 23);
            this.btLoadData.TabIndex = 48;
            this.btLoadData.Text = "Open Data Folder";
            this.btLoadData.UseVisualStyleBackColor = true;
            this.btLoadData.Click += new System.EventHandler(this.btLoadData_Click);
            // 
            // lbUseEffect
            // 
            this.lbUseEffect.AutoSize = true;
            this.lbUseEffect.Location = new System.Drawing.Point(221, 127);
            this.lbUseEffect.Name = "lbUseEffect";
            this.lbUseEffect.Size = new System.Drawing.Size(57, 13);
            this.lbUseEffect.TabIndex = 50;
            this.lbUseEffect.Text = "Use Effect";
            // 
            // cbUseEffect
            // 
            this.cbUseEffect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUseEffect.FormattingEnabled = true;
            this.cbUseEffect.Location = new System.Drawing.Point(290, 124);
            this.cbUseEffect.Name = "cbUseEffect";
            this.cbUseEffect.Size = new System.Drawing.Size(143, 21);
            this.cbUseEffect.TabIndex = 51;
            // 
            // clbItemProperties2
            // 
            this.clbItemProperties2.FormattingEnabled = true;
            this.clbItemProperties2.Items.AddRange(new object[] {
            "????",
            "????",
            "????",
            "One-Handed",
            "Two-Handed",
            "Both-Hands",
            "????",
            "Important Item"});
            this.clbItemProperties2.Location = new System.Drawing.Point(9, 279);
            this.clbItemProperties2.Name = "clbItemProperties2";
            this.clbItemProperties2.Size = new System.Drawing.Size(102, 124);
            this.clbItemProperties2.TabIndex = 52;
            // 
            // cbItemSet
            // 
            this.cbItemSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbItemSet.FormattingEnabled = true;
            this.cbItemSet.Items.AddRange(new object[] {
            "ITEM.DAT (The After Years - Edward\'s Tale)",
            "ITEM.DAT (The After Years)",
            "EBOOT.BIN (Final Fantasy IV & Interlude)"});
            this.cbItemSet.Location = new System.Drawing.Point(195, 29);
            this.cbItemSet.Name = "cbItemSet";
            this.cbItemSet.Size = new System.Drawing.Size(270, 21);
            this.cbItemSet.TabIndex = 53;
            this.cbItemSet.SelectedIndexChanged += new System.EventHandler(this.cbItemSet_SelectedIndexChanged);
            // 
            // tcItems
            // 
            this.tcItems.Controls.Add(this.tpStats);
            this.tcItems.Controls.Add(this.tpEquip);
            this.tcItems.Controls.Add(this.tpEquipable2);
            this.tcItems.Location = new System.Drawing.Point(12, 84);
            this.tcItems.Name = "tcItems";
            this.tcItems.SelectedIndex = 0;
            this.tcItems.Size = new System.Drawing.Size(453, 439);
            this.tcItems.TabIndex = 54;
            // 
            // tpStats
            // 
            this.tpStats.Controls.Add(this.lbDescription);
            this.tpStats.Controls.Add(this.tbDescription);
            this.tpStats.Controls.Add(this.lbType);
            this.tpStats.Controls.Add(this.tbType);
            this.tpStats.Controls.Add(this.clbItemProperties2);
            this.tpStats.Controls.Add(this.lbValue);
            this.tpStats.Controls.Add(this.cbUseEffect);
            this.tpStats.Controls.Add(this.nudValue);
            this.tpStats.Controls.Add(this.btDebug);
            this.tpStats.Controls.Add(this.lbUseEffect);
            this.tpStats.Controls.Add(this.clbElementalAffinities);
            this.tpStats.Controls.Add(this.clbStatusAffinities1);
            this.tpStats.Controls.Add(this.clbStatusAffinities2);
            this.tpStats.Controls.Add(this.clbItemProperties);
            this.tpStats.Controls.Add(this.clbRacialAffinities);
            this.tpStats.Controls.Add(this.nudMagicEvasionRate);
            this.tpStats.Controls.Add(this.lbAttack);
            this.tpStats.Controls.Add(this.lbMagicEvasion);
            this.tpStats.Controls.Add(this.nudAttack);
            this.tpStats.Controls.Add(this.nudMagicDefense);
            this.tpStats.Controls.Add(this.lbHitRate);
            this.tpStats.Controls.Add(this.lbMagicDefense);
            this.tpStats.Controls.Add(this.nudHitRate);
            this.tpStats.Controls.Add(this.lbStrength);
            this.tpStats.Controls.Add(this.nudSPD);
            this.tpStats.Controls.Add(this.lbSpeed);
            this.tpStats.Controls.Add(this.nudSTA);
            this.tpStats.Controls.Add(this.lbStamina);
            this.tpStats.Controls.Add(this.nudINT);
            this.tpStats.Controls.Add(this.lbIntelligence);
            this.tpStats.Controls.Add(this.nudSPR);
            this.tpStats.Controls.Add(this.lbSpirit);
            this.tpStats.Controls.Add(this.nudSTR);
            this.tpStats.Location = new System.Drawing.Point(4, 22);
            this.tpStats.Name = "tpStats";
            this.tpStats.Padding = new System.Windows.Forms.Padding(3);
            this.tpStats.Size = new System.Drawing.Size(445, 413);
            this.tpStats.TabIndex = 0;
            this.tpStats.Text = "Statistics";
            this.tpStats.UseVisualStyleBackColor = true;
            // 
            // lbDescription
            // 
            this.lbDescription.AutoSize = true;
            this.lbDescription.Location = new System.Drawing.Point(225, 279);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(86, 13);
            this.lbDescription.TabIndex = 54;
            this.lbDescription.Text = "Item Description:";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(225, 295);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.ReadOnly = true;
            this.tbDescription.Size = new System.Drawing.Size(214, 108);
            this.tbDescription.TabIndex = 53;
            // 
            // tpEquip
            // 
            this.tpEquip.Controls.Add(this.clbEquip0);
            this.tpEquip.Controls.Add(this.clbEquip5);
            this.tpEquip.Controls.Add(this.clbEquip4);
            this.tpEquip.Controls.Add(this.clbEquip3);
            this.tpEquip.Controls.Add(this.clbEquip2);
            this.tpEquip.Controls.Add(this.clbEquip1);
            this.tpEquip.Location = new System.Drawing.Point(4, 22);
            this.tpEquip.Name = "tpEquip";
            this.tpEquip.Padding = new System.Windows.Forms.Padding(3);
            this.tpEquip.Size = new System.Drawing.Size(445, 413);
            this.tpEquip.TabIndex = 1;
            this.tpEquip.Text = "Equipable";
            this.tpEquip.UseVisualStyleBackColor = true;
            // 
            // clbEquip0
            // 
            this.clbEquip0.FormattingEnabled = true;
            this.clbEquip0.Items.AddRange(new object[] {
            "????",
            "????",
            "????",
            "????",
            "????",
            "????",
            "????",
            "????"});
            this.clbEquip0.Location = new System.Drawing.Point(6, 6);
            this.clbEquip0.Name = "clbEquip0";
            this.clbEquip0.Size = new System.Drawing.Size(178, 124);
            this.clbEquip0.TabIndex = 5;
            // 
            // clbEquip5
            // 
            this.clbEquip5.FormattingEnabled = true;
            this.clbEquip5.Items.AddRange(new object[] {
            "Black Mage",
            "White Mage",
            "Palom",
            "Porom",
            "Monk C",
            "Cecil / Guard A",
            "Guard B",
            "Guard C"});
            this.clbEquip5.Location = new System.Drawing.Point(190, 266);
            this.clbEquip5.Name = "clbEquip5";
            this.clbEquip5.Size = new System.Drawing.Size(178, 124);
            this.clbEquip5.TabIndex = 4;
            // 
            // clbEquip4
            // 
            this.clbEquip4.FormattingEnabled = true;
            this.clbEquip4.Items.AddRange(new object[] {
            "Calca",
            "Brina",
            "Holy Kain",
            "Elder",
            "Monk A",
            "Monk B",
            "Man in Black",
            "Holy Kain"});
            this.clbEquip4.Location = new System.Drawing.Point(6, 266);
            this.clbEquip4.Name = "clbEquip4";
            this.clbEquip4.Size = new System.Drawing.Size(178, 124);
            this.clbEquip4.TabIndex = 3;
            // 
            // clbEquip3
            // 
            this.clbEquip3.FormattingEnabled = true;
            this.clbEquip3.Items.AddRange(new object[] {
            "Rydia (young) / Harley",
            "Cecil (Dark Knight) / Dark Kain",
            "Gekkou",
            "Izayoi",
            "Zangetsu",
            "Tsukinowa",
            "Biggs",
            "Wedge"});
            this.clbEquip3.Location = new System.Drawing.Point(190, 136);
            this.clbEquip3.Name = "clbEquip3";
            this.clbEquip3.Size = new System.Drawing.Size(178, 124);
            this.clbEquip3.TabIndex = 2;
            // 
            // clbEquip2
            // 
            this.clbEquip2.FormattingEnabled = true;
            this.clbEquip2.Items.AddRange(new object[] {
            "Porom",
            "Edge",
            "Fusoya",
            "Golbez",
            "Ceodore",
            "Ursula",
            "Luca",
            "Tellah / Leonora"});
            this.clbEquip2.Location = new System.Drawing.Point(6, 136);
            this.clbEquip2.Name = "clbEquip2";
            this.clbEquip2.Size = new System.Drawing.Size(178, 124);
            this.clbEquip2.TabIndex = 1;
            // 
            // clbEquip1
            // 
            this.clbEquip1.FormattingEnabled = true;
            this.clbEquip1.Items.AddRange(new object[] {
            "Cecil (paladin)",
            "Kain FF4 / Hooded Man",
            "Rosa",
            "Rydia",
            "Cid",
            "Edward",
            "Yang",
            "Palom"});
            this.clbEquip1.Location = new System.Drawing.Point(190, 6);
            this.clbEquip1.Name = "clbEquip1";
            this.clbEquip1.Size = new System.Drawing.Size(178, 124);
            this.clbEquip1.TabIndex = 0;
            // 
            // tpEquipable2
            // 
            this.tpEquipable2.Controls.Add(this.clbEquipFF4D);
            this.tpEquipable2.Controls.Add(this.clbEquipFF4C);
            this.tpEquipable2.Controls.Add(this.clbEquipFF4B);
            this.tpEquipable2.Controls.Add(this.clbEquipFF4A);
            this.tpEquipable2.Location = new System.Drawing.Point(4, 22);
            this.tpEquipable2.Name = "tpEquipable2";
            this.tpEquipable2.Padding = new System.Windows.Forms.Padding(3);
            this.tpEquipable2.Size = new System.Drawing.Size(445, 413);
            this.tpEquipable2.TabIndex = 2;
            this.tpEquipable2.Text = "Equipable 2";
            this.tpEquipable2.UseVisualStyleBackColor = true;
            // 
            // clbEquipFF4D
            // 
            this.clbEquipFF4D.FormattingEnabled = true;
            this.clbEquipFF4D.Items.AddRange(new object[] {
            "?",
            "?",
            "?",
            "?",
            "?",
            "?",
            "?",
            "?"});
            this.clbEquipFF4D.Location = new System.Drawing.Point(215, 145);
            this.clbEquipFF4D.Name = "clbEquipFF4D";
            this.clbEquipFF4D.Size = new System.Drawing.Size(178, 124);
            this.clbEquipFF4D.TabIndex = 7;
            // 
            // clbEquipFF4C
            // 
            this.clbEquipFF4C.FormattingEnabled = true;
            this.clbEquipFF4C.Items.AddRange(new object[] {
            "Monk B",
            "?",
            "?",
            "?",
            "?",
            "?",
            "?",
            "?"});
            this.clbEquipFF4C.Location = new System.Drawing.Point(31, 145);
            this.clbEquipFF4C.Name = "clbEquipFF4C";
            this.clbEquipFF4C.Size = new System.Drawing.Size(178, 124);
            this.clbEquipFF4C.TabIndex = 6;
            // 
            // clbEquipFF4B
            // 
            this.clbEquipFF4B.FormattingEnabled = true;
            this.clbEquipFF4B.Items.AddRange(new object[] {
            "Palom",
            "Porom",
            "Edge",
            "Fusoya",
            "Cecil (Paladin)",
            "Rydia Adult",
            "Rydia?",
            "Monk A"});
            this.clbEquipFF4B.Location = new System.Drawing.Point(215, 15);
            this.clbEquipFF4B.Name = "clbEquipFF4B";
            this.clbEquipFF4B.Size = new System.Drawing.Size(178, 124);
            this.clbEquipFF4B.TabIndex = 5;
            // 
            // clbEquipFF4A
            // 
            this.clbEquipFF4A.FormattingEnabled = true;
            this.clbEquipFF4A.Items.AddRange(new object[] {
            "Cecil (Dark Knight)",
            "Kain",
            "Rosa",
            "Rydia",
            "Cid",
            "Tellah",
            "Edward",
            "Yang"});
            this.clbEquipFF4A.Location = new System.Drawing.Point(31, 15);
            this.clbEquipFF4A.Name = "clbEquipFF4A";
            this.clbEquipFF4A.Size = new System.Drawing.Size(178, 124);
            this.clbEquipFF4A.TabIndex = 4;
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(719, 24);
            this.menuStrip.TabIndex = 55;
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
            // FormItemEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 529);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.tcItems);
            this.Controls.Add(this.cbItemSet);
            this.Controls.Add(this.btLoadData);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.lbItemId);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormItemEditor";
            this.Text = "Final Fantasy IV Complete Collection -- Item Viewer";
            ((System.ComponentModel.ISupportInitialize)(this.dgvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAttack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHitRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSTR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSPR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudINT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSTA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSPD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMagicDefense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMagicEvasionRate)).EndInit();
            this.tcItems.ResumeLayout(false);
            this.tpStats.ResumeLayout(false);
            this.tpStats.PerformLayout();
            this.tpEquip.ResumeLayout(false);
            this.tpEquipable2.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lbItemId;
        private System.Windows.Forms.DataGridView dgvItems;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.TextBox tbType;
        private System.Windows.Forms.Label lbValue;
        private System.Windows.Forms.NumericUpDown nudValue;
        private System.Windows.Forms.CheckedListBox clbStatusAffinities2;
        private System.Windows.Forms.CheckedListBox clbStatusAffinities1;
        private System.Windows.Forms.CheckedListBox clbElementalAffinities;
        private System.Windows.Forms.CheckedListBox clbRacialAffinities;
        private System.Windows.Forms.Label lbAttack;
        private System.Windows.Forms.NumericUpDown nudAttack;
        private System.Windows.Forms.Label lbHitRate;
        private System.Windows.Forms.NumericUpDown nudHitRate;
        private System.Windows.Forms.Label lbStrength;
        private System.Windows.Forms.Label lbSpeed;
        private System.Windows.Forms.Label lbStamina;
        private System.Windows.Forms.Label lbIntelligence;
        private System.Windows.Forms.Label lbSpirit;
        private System.Windows.Forms.NumericUpDown nudSTR;
        private System.Windows.Forms.NumericUpDown nudSPR;
        private System.Windows.Forms.NumericUpDown nudINT;
        private System.Windows.Forms.NumericUpDown nudSTA;
        private System.Windows.Forms.NumericUpDown nudSPD;
        private System.Windows.Forms.Button btDebug;
        private System.Windows.Forms.Label lbMagicDefense;
        private System.Windows.Forms.NumericUpDown nudMagicDefense;
        private System.Windows.Forms.Label lbMagicEvasion;
        private System.Windows.Forms.NumericUpDown nudMagicEvasionRate;
        private System.Windows.Forms.CheckedListBox clbItemProperties;
        private System.Windows.Forms.Button btLoadData;
        private System.Windows.Forms.Label lbUseEffect;
        private System.Windows.Forms.ComboBox cbUseEffect;
        private System.Windows.Forms.CheckedListBox clbItemProperties2;
        private System.Windows.Forms.ComboBox cbItemSet;
        private System.Windows.Forms.TabControl tcItems;
        private System.Windows.Forms.TabPage tpStats;
        private System.Windows.Forms.TabPage tpEquip;
        private System.Windows.Forms.CheckedListBox clbEquip5;
        private System.Windows.Forms.CheckedListBox clbEquip4;
        private System.Windows.Forms.CheckedListBox clbEquip3;
        private System.Windows.Forms.CheckedListBox clbEquip2;
        private System.Windows.Forms.CheckedListBox clbEquip1;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openDataFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutLicensesToolStripMenuItem;
        private System.Windows.Forms.CheckedListBox clbEquip0;
        private System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label lbDescription;
        private System.Windows.Forms.TabPage tpEquipable2;
        private System.Windows.Forms.CheckedListBox clbEquipFF4D;
        private System.Windows.Forms.CheckedListBox clbEquipFF4C;
        private System.Windows.Forms.CheckedListBox clbEquipFF4B;
        private System.Windows.Forms.CheckedListBox clbEquipFF4A;
    }
}
