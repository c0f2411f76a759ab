namespace FF4CCEditor
{
    partial class FormMonsterEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMonsterEditor));
            this.dgvMonsters = new System.Windows.Forms.DataGridView();
            this.tcEnemy = new System.Windows.Forms.TabControl();
            this.tpStats = new System.Windows.Forms.TabPage();
            this.cbATB = new System.Windows.Forms.ComboBox();
            this.lbATB = new System.Windows.Forms.Label();
            this.nudSpellPower = new System.Windows.Forms.NumericUpDown();
            this.lbSpellPower = new System.Windows.Forms.Label();
            this.cbBoss = new System.Windows.Forms.CheckBox();
            this.nudMaxSpeed = new System.Windows.Forms.NumericUpDown();
            this.lbTo = new System.Windows.Forms.Label();
            this.lbMagicDefense = new System.Windows.Forms.Label();
            this.clbType = new System.Windows.Forms.CheckedListBox();
            this.nudMinSpeed = new System.Windows.Forms.NumericUpDown();
            this.lbSpeed = new System.Windows.Forms.Label();
            this.nudMagicDefense = new System.Windows.Forms.NumericUpDown();
            this.nudDefense = new System.Windows.Forms.NumericUpDown();
            this.lbDefense = new System.Windows.Forms.Label();
            this.lbPercentageAttack = new System.Windows.Forms.Label();
            this.nudPercentageAttack = new System.Windows.Forms.NumericUpDown();
            this.nudSTR = new System.Windows.Forms.NumericUpDown();
            this.lbAttackX = new System.Windows.Forms.Label();
            this.nudHitsAttack = new System.Windows.Forms.NumericUpDown();
            this.lbAttack = new System.Windows.Forms.Label();
            this.nudGil = new System.Windows.Forms.NumericUpDown();
            this.lbGil = new System.Windows.Forms.Label();
            this.nudXP = new System.Windows.Forms.NumericUpDown();
            this.lbXP = new System.Windows.Forms.Label();
            this.nudMP = new System.Windows.Forms.NumericUpDown();
            this.lbMP = new System.Windows.Forms.Label();
            this.nudHP = new System.Windows.Forms.NumericUpDown();
            this.lbHP = new System.Windows.Forms.Label();
            this.nudLevel = new System.Windows.Forms.NumericUpDown();
            this.lbLevel = new System.Windows.Forms.Label();
            this.tpItemsDropped = new System.Windows.Forms.TabPage();
            this.lbItemDrop4 = new System.Windows.Forms.Label();
            this.lbItemDrop3 = new System.Windows.Forms.Label();
            this.lbItemDrop2 = new System.Windows.Forms.Label();
            this.lbItemDrop1 = new System.Windows.Forms.Label();
            this.cbItem3 = new System.Windows.Forms.ComboBox();
            this.cbItem2 = new System.Windows.Forms.ComboBox();
            this.cbItem4 = new System.Windows.Forms.ComboBox();
            this.cbItem1 = new System.Windows.Forms.ComboBox();
            this.lbItem3 = new System.Windows.Forms.Label();
            this.lbItem4 = new System.Windows.Forms.Label();
            this.lbItem2 = new System.Windows.Forms.Label();
            this.lbItem1 = new System.Windows.Forms.Label();
            this.nudDropRate = new System.Windows.Forms.NumericUpDown();
            this.lbDropRate = new System.Windows.Forms.Label();
            this.btSave = new System.Windows.Forms.Button();
            this.clbSpecialFlags = new System.Windows.Forms.CheckedListBox();
            this.clbInmunitiesStatus2 = new System.Windows.Forms.CheckedListBox();
            this.clbInmunitiesStatus = new System.Windows.Forms.CheckedListBox();
            this.clbElementalInmunities = new System.Windows.Forms.CheckedListBox();
            this.clbWeakness = new System.Windows.Forms.CheckedListBox();
            this.clbStatusAffinities2 = new System.Windows.Forms.CheckedListBox();
            this.clbStatusAffinities1 = new System.Windows.Forms.CheckedListBox();
            this.clbElementalAffinities = new System.Windows.Forms.CheckedListBox();
            this.lbNameInternal = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbMonsterId = new System.Windows.Forms.Label();
            this.imageBoxMonster = new Cyotek.Windows.Forms.ImageBox();
            this.lbName = new System.Windows.Forms.Label();
            this.btLoadData = new System.Windows.Forms.Button();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDataFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutLicensesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btPrevious = new System.Windows.Forms.Button();
            this.btNext = new System.Windows.Forms.Button();
            this.lbTotalPictures = new System.Windows.Forms.Label();
            this.cbMonsterSet = new System.Windows.Forms.ComboBox();
            this.btSpeed = new System.Windows.Forms.Button();
            this.gbSpecialFlags = new System.Windows.Forms.GroupBox();
            this.clbSpecialFlags2 = new System.Windows.Forms.CheckedListBox();
            this.gbInmunities = new System.Windows.Forms.GroupBox();
            this.gbWeaknes = new System.Windows.Forms.GroupBox();
            this.gbAffinities = new System.Windows.Forms.GroupBox();
            this.btBackup = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonsters)).BeginInit();
            this.tcEnemy.SuspendLayout();
            this.tpStats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpellPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMagicDefense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentageAttack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSTR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHitsAttack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel)).BeginInit();
            this.tpItemsDropped.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDropRate)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.gbSpecialFlags.SuspendLayout();
            this.gbInmunities.SuspendLayout();
            this.gbWeaknes.SuspendLayout();
            this.gbAffinities.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvMonsters
            // 
            this.dgvMonsters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonsters.Location = new System.Drawing.Point(723, 59);
            this.dgvMonsters.Name = "dgvMonsters";
            this.dgvMonsters.Size = new System.Drawing.Size(252, 265);
            this.dgvMonsters.TabIndex = 10;
            this.dgvMonsters.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMonsters_CellDoubleClick);
            this.dgvMonsters.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMonsters_CellDoubleClick);
            this.dgvMonsters.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMonsters_CellDoubleClick);
            this.dgvMonsters.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMonsters_CellDoubleClick);
            this.dgvMonsters.SelectionChanged += new System.EventHandler(this.nudHP_ValueChanged);
            this.dgvMonsters.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvMonsters_KeyDown);
            // 
            // tcEnemy
            // 
            this.tcEnemy.Controls.Add(this.tpStats);
            this.tcEnemy.Controls.Add(this.tpItemsDropped);
            this.tcEnemy.Location = new System.Drawing.Point(295, 99);
            this.tcEnemy.Name = "tcEnemy";
            this.tcEnemy.SelectedIndex = 0;
            this.tcEnemy.Size = new System.Drawing.Size(422, 225);
            this.tcEnemy.TabIndex = 9;
            // 
            // tpStats
            // 
            this.tpStats.Controls.Add(this.cbATB);
            this.tpStats.Controls.Add(this.lbATB);
            this.tpStats.Controls.Add(this.nudSpellPower);
            this.tpStats.Controls.Add(this.lbSpellPower);
            this.tpStats.Controls.Add(this.cbBoss);
            this.tpStats.Controls.Add(this.nudMaxSpeed);
            this.tpStats.Controls.Add(this.lbTo);
            this.tpStats.Controls.Add(this.lbMagicDefense);
            this.tpStats.Controls.Add(this.clbType);
            this.tpStats.Controls.Add(this.nudMinSpeed);
            this.tpStats.Controls.Add(this.lbSpeed);
            this.tpStats.Controls.Add(this.nudMagicDefense);
            this.tpStats.Controls.Add(this.nudDefense);
            this.tpStats.Controls.Add(this.lbDefense);
            this.tpStats.Controls.Add(this.lbPercentageAttack);
            this.tpStats.Controls.Add(this.nudPercentageAttack);
            this.tpStats.Controls.Add(this.nudSTR);
            this.tpStats.Controls.Add(this.lbAttackX);
            this.tpStats.Controls.Add(this.nudHitsAttack);
            this.tpStats.Controls.Add(this.lbAttack);
            this.tpStats.Controls.Add(this.nudGil);
            this.tpStats.Controls.Add(this.lbGil);
            this.tpStats.Controls.Add(this.nudXP);
            this.tpStats.Controls.Add(this.lbXP);
            this.tpStats.Controls.Add(this.nudMP);
            this.tpStats.Controls.Add(this.lbMP);
            this.tpStats.Controls.Add(this.nudHP);
            this.tpStats.Controls.Add(this.lbHP);
            this.tpStats.Controls.Add(this.nudLevel);
            this.tpStats.Controls.Add(this.lbLevel);
            this.tpStats.Location = new System.Drawing.Point(4, 22);
            this.tpStats.Name = "tpStats";
            this.tpStats.Padding = new System.Windows.Forms.Padding(3);
            this.tpStats.Size = new System.Drawing.Size(414, 199);
            this.tpStats.TabIndex = 0;
            this.tpStats.Text = "Stats";
            this.tpStats.UseVisualStyleBackColor = true;
            // 
            // cbATB
            // 
            this.cbATB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbATB.FormattingEnabled = true;
            this.cbATB.Items.AddRange(new object[] {
            "Haste",
            "Normal",
            "Slow"});
            this.cbATB.Location = new System.Drawing.Point(65, 170);
            this.cbATB.Name = "cbATB";
            this.cbATB.Size = new System.Drawing.Size(124, 21);
            this.cbATB.TabIndex = 34;
            // 
            // lbATB
            // 
            this.lbATB.AutoSize = true;
            this.lbATB.Location = new System.Drawing.Point(12, 173);
            this.lbATB.Name = "lbATB";
            this.lbATB.Size = new System.Drawing.Size(28, 13);
            this.lbATB.TabIndex = 33;
            this.lbATB.Text = "ATB";
            // 
            // nudSpellPower
            // 
            this.nudSpellPower.Location = new System.Drawing.Point(263, 147);
            this.nudSpellPower.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudSpellPower.Name = "nudSpellPower";
            this.nudSpellPower.Size = new System.Drawing.Size(51, 20);
            this.nudSpellPower.TabIndex = 32;
            // 
            // lbSpellPower
            // 
            this.lbSpellPower.AutoSize = true;
            this.lbSpellPower.Location = new System.Drawing.Point(194, 149);
            this.lbSpellPower.Name = "lbSpellPower";
            this.lbSpellPower.Size = new System.Drawing.Size(63, 13);
            this.lbSpellPower.TabIndex = 31;
            this.lbSpellPower.Text = "Spell Power";
            // 
            // cbBoss
            // 
            this.cbBoss.AutoSize = true;
            this.cbBoss.Location = new System.Drawing.Point(320, 13);
            this.cbBoss.Name = "cbBoss";
            this.cbBoss.Size = new System.Drawing.Size(49, 17);
            this.cbBoss.TabIndex = 30;
            this.cbBoss.Text = "Boss";
            this.cbBoss.UseVisualStyleBackColor = true;
            this.cbBoss.Visible = false;
            // 
            // nudMaxSpeed
            // 
            this.nudMaxSpeed.Location = new System.Drawing.Point(141, 147);
            this.nudMaxSpeed.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudMaxSpeed.Name = "nudMaxSpeed";
            this.nudMaxSpeed.Size = new System.Drawing.Size(48, 20);
            this.nudMaxSpeed.TabIndex = 29;
            // 
            // lbTo
            // 
            this.lbTo.AutoSize = true;
            this.lbTo.Location = new System.Drawing.Point(119, 149);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new System.Drawing.Size(16, 13);
            this.lbTo.TabIndex = 28;
            this.lbTo.Text = "to";
            // 
            // lbMagicDefense
            // 
            this.lbMagicDefense.AutoSize = true;
            this.lbMagicDefense.Location = new System.Drawing.Point(119, 123);
            this.lbMagicDefense.Name = "lbMagicDefense";
            this.lbMagicDefense.Size = new System.Drawing.Size(79, 13);
            this.lbMagicDefense.TabIndex = 27;
            this.lbMagicDefense.Text = "Magic Defense";
            // 
            // clbType
            // 
            this.clbType.FormattingEnabled = true;
            this.clbType.Items.AddRange(new object[] {
            "Dragon",
            "Machine",
            "Reptile",
            "Spirit",
            "Giant",
            "Flan",
            "Mage",
            "Undead"});
            this.clbType.Location = new System.Drawing.Point(320, 39);
            this.clbType.Name = "clbType";
            this.clbType.Size = new System.Drawing.Size(82, 124);
            this.clbType.TabIndex = 26;
            // 
            // nudMinSpeed
            // 
            this.nudMinSpeed.Location = new System.Drawing.Point(65, 147);
            this.nudMinSpeed.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudMinSpeed.Name = "nudMinSpeed";
            this.nudMinSpeed.Size = new System.Drawing.Size(48, 20);
            this.nudMinSpeed.TabIndex = 25;
            // 
            // lbSpeed
            // 
            this.lbSpeed.AutoSize = true;
            this.lbSpeed.Location = new System.Drawing.Point(12, 149);
            this.lbSpeed.Name = "lbSpeed";
            this.lbSpeed.Size = new System.Drawing.Size(38, 13);
            this.lbSpeed.TabIndex = 24;
            this.lbSpeed.Text = "Speed";
            // 
            // nudMagicDefense
            // 
            this.nudMagicDefense.Location = new System.Drawing.Point(200, 121);
            this.nudMagicDefense.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudMagicDefense.Name = "nudMagicDefense";
            this.nudMagicDefense.Size = new System.Drawing.Size(48, 20);
            this.nudMagicDefense.TabIndex = 23;
            // 
            // nudDefense
            // 
            this.nudDefense.Location = new System.Drawing.Point(65, 121);
            this.nudDefense.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDefense.Name = "nudDefense";
            this.nudDefense.Size = new System.Drawing.Size(48, 20);
            this.nudDefense.TabIndex = 17;
            // 
            // lbDefense
            // 
            this.lbDefense.AutoSize = true;
            this.lbDefense.Location = new System.Drawing.Point(12, 123);
            this.lbDefense.Name = "lbDefense";
            this.lbDefense.Size = new System.Drawing.Size(47, 13);
            this.lbDefense.TabIndex = 16;
            this.lbDefense.Text = "Defense";
            // 
            // lbPercentageAttack
            // 
            this.lbPercentageAttack.AutoSize = true;
            this.lbPercentageAttack.Location = new System.Drawing.Point(258, 98);
            this.lbPercentageAttack.Name = "lbPercentageAttack";
            this.lbPercentageAttack.Size = new System.Drawing.Size(15, 13);
            this.lbPercentageAttack.TabIndex = 15;
            this.lbPercentageAttack.Text = "%";
            // 
            // nudPercentageAttack
            // 
            this.nudPercentageAttack.Location = new System.Drawing.Point(200, 96);
            this.nudPercentageAttack.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudPercentageAttack.Name = "nudPercentageAttack";
            this.nudPercentageAttack.Size = new System.Drawing.Size(48, 20);
            this.nudPercentageAttack.TabIndex = 14;
            // 
            // nudSTR
            // 
            this.nudSTR.Location = new System.Drawing.Point(139, 96);
            this.nudSTR.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudSTR.Name = "nudSTR";
            this.nudSTR.Size = new System.Drawing.Size(48, 20);
            this.nudSTR.TabIndex = 13;
            // 
            // lbAttackX
            // 
            this.lbAttackX.AutoSize = true;
            this.lbAttackX.Location = new System.Drawing.Point(119, 98);
            this.lbAttackX.Name = "lbAttackX";
            this.lbAttackX.Size = new System.Drawing.Size(14, 13);
            this.lbAttackX.TabIndex = 12;
            this.lbAttackX.Text = "X";
            // 
            // nudHitsAttack
            // 
            this.nudHitsAttack.Location = new System.Drawing.Point(65, 96);
            this.nudHitsAttack.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudHitsAttack.Name = "nudHitsAttack";
            this.nudHitsAttack.Size = new System.Drawing.Size(48, 20);
            this.nudHitsAttack.TabIndex = 11;
            // 
            // lbAttack
            // 
            this.lbAttack.AutoSize = true;
            this.lbAttack.Location = new System.Drawing.Point(12, 98);
            this.lbAttack.Name = "lbAttack";
            this.lbAttack.Size = new System.Drawing.Size(38, 13);
            this.lbAttack.TabIndex = 10;
            this.lbAttack.Text = "Attack";
            // 
            // nudGil
            // 
            this.nudGil.Location = new System.Drawing.Point(194, 67);
            this.nudGil.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.nudGil.Name = "nudGil";
            this.nudGil.Size = new System.Drawing.Size(120, 20);
            this.nudGil.TabIndex = 9;
            // 
            // lbGil
            // 
            this.lbGil.AutoSize = true;
            this.lbGil.Location = new System.Drawing.Point(169, 69);
            this.lbGil.Name = "lbGil";
            this.lbGil.Size = new System.Drawing.Size(19, 13);
            this.lbGil.TabIndex = 8;
            this.lbGil.Text = "Gil";
            // 
            // nudXP
            // 
            this.nudXP.Location = new System.Drawing.Point(39, 65);
            this.nudXP.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.nudXP.Name = "nudXP";
            this.nudXP.Size = new System.Drawing.Size(120, 20);
            this.nudXP.TabIndex = 7;
            // 
            // lbXP
            // 
            this.lbXP.AutoSize = true;
            this.lbXP.Location = new System.Drawing.Point(12, 67);
            this.lbXP.Name = "lbXP";
            this.lbXP.Size = new System.Drawing.Size(21, 13);
            this.lbXP.TabIndex = 6;
            this.lbXP.Text = "XP";
            // 
            // nudMP
            // 
            this.nudMP.BackColor = System.Drawing.SystemColors.Window;
            this.nudMP.Enabled = false;
            this.nudMP.Location = new System.Drawing.Point(194, 39);
            this.nudMP.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.nudMP.Name = "nudMP";
            this.nudMP.Size = new System.Drawing.Size(120, 20);
            this.nudMP.TabIndex = 5;
            // 
            // lbMP
            // 
            this.lbMP.AutoSize = true;
            this.lbMP.Location = new System.Drawing.Point(165, 41);
            this.lbMP.Name = "lbMP";
            this.lbMP.Size = new System.Drawing.Size(23, 13);
            this.lbMP.TabIndex = 4;
            this.lbMP.Text = "MP";
            // 
            // nudHP
            // 
            this.nudHP.Location = new System.Drawing.Point(39, 39);
            this.nudHP.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.nudHP.Name = "nudHP";
            this.nudHP.Size = new System.Drawing.Size(120, 20);
            this.nudHP.TabIndex = 3;
            this.nudHP.ValueChanged += new System.EventHandler(this.nudHP_ValueChanged);
            // 
            // lbHP
            // 
            this.lbHP.AutoSize = true;
            this.lbHP.Location = new System.Drawing.Point(11, 41);
            this.lbHP.Name = "lbHP";
            this.lbHP.Size = new System.Drawing.Size(22, 13);
            this.lbHP.TabIndex = 2;
            this.lbHP.Text = "HP";
            // 
            // nudLevel
            // 
            this.nudLevel.Location = new System.Drawing.Point(51, 13);
            this.nudLevel.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudLevel.Name = "nudLevel";
            this.nudLevel.Size = new System.Drawing.Size(43, 20);
            this.nudLevel.TabIndex = 1;
            // 
            // lbLevel
            // 
            this.lbLevel.AutoSize = true;
            this.lbLevel.Location = new System.Drawing.Point(12, 15);
            this.lbLevel.Name = "lbLevel";
            this.lbLevel.Size = new System.Drawing.Size(33, 13);
            this.lbLevel.TabIndex = 0;
            this.lbLevel.Text = "Level";
            // 
            // tpItemsDropped
            // 
            this.tpItemsDropped.Controls.Add(this.lbItemDrop4);
            this.tpItemsDropped.Controls.Add(this.lbItemDrop3);
            this.tpItemsDropped.Controls.Add(this.lbItemDrop2);
            this.tpItemsDropped.Controls.Add(this.lbItemDrop1);
            this.tpItemsDropped.Controls.Add(this.cbItem3);
            this.tpItemsDropped.Controls.Add(this.cbItem2);
            this.tpItemsDropped.Controls.Add(this.cbItem4);
            this.tpItemsDropped.Controls.Add(this.cbItem1);
            this.tpItemsDropped.Controls.Add(this.lbItem3);
            this.tpItemsDropped.Controls.Add(this.lbItem4);
            this.tpItemsDropped.Controls.Add(this.lbItem2);
            this.tpItemsDropped.Controls.Add(this.lbItem1);
            this.tpItemsDropped.Controls.Add(this.nudDropRate);
            this.tpItemsDropped.Controls.Add(this.lbDropRate);
            this.tpItemsDropped.Location = new System.Drawing.Point(4, 22);
            this.tpItemsDropped.Name = "tpItemsDropped";
            this.tpItemsDropped.Padding = new System.Windows.Forms.Padding(3);
            this.tpItemsDropped.Size = new System.Drawing.Size(414, 199);
            this.tpItemsDropped.TabIndex = 4;
            this.tpItemsDropped.Text = "Items Dropped";
            this.tpItemsDropped.UseVisualStyleBackColor = true;
            // 
            // lbItemDrop4
            // 
            this.lbItemDrop4.AutoSize = true;
            this.lbItemDrop4.Location = new System.Drawing.Point(186, 141);
            this.lbItemDrop4.Name = "lbItemDrop4";
            this.lbItemDrop4.Size = new System.Drawing.Size(82, 13);
            this.lbItemDrop4.TabIndex = 13;
            this.lbItemDrop4.Text = "0.4% Drop Rate";
            // 
            // lbItemDrop3
            // 
            this.lbItemDrop3.AutoSize = true;
            this.lbItemDrop3.Location = new System.Drawing.Point(186, 114);
            this.lbItemDrop3.Name = "lbItemDrop3";
            this.lbItemDrop3.Size = new System.Drawing.Size(73, 13);
            this.lbItemDrop3.TabIndex = 12;
            this.lbItemDrop3.Text = "5% Drop Rate";
            // 
            // lbItemDrop2
            // 
            this.lbItemDrop2.AutoSize = true;
            this.lbItemDrop2.Location = new System.Drawing.Point(186, 87);
            this.lbItemDrop2.Name = "lbItemDrop2";
            this.lbItemDrop2.Size = new System.Drawing.Size(88, 13);
            this.lbItemDrop2.TabIndex = 11;
            this.lbItemDrop2.Text = "37.5% Drop Rate";
            // 
            // lbItemDrop1
            // 
            this.lbItemDrop1.AutoSize = true;
            this.lbItemDrop1.Location = new System.Drawing.Point(186, 59);
            this.lbItemDrop1.Name = "lbItemDrop1";
            this.lbItemDrop1.Size = new System.Drawing.Size(85, 13);
            this.lbItemDrop1.TabIndex = 10;
            this.lbItemDrop1.Text = "100% Drop Rate";
            // 
            // cbItem3
            // 
            this.cbItem3.FormattingEnabled = true;
            this.cbItem3.Location = new System.Drawing.Point(58, 111);
            this.cbItem3.Name = "cbItem3";
            this.cbItem3.Size = new System.Drawing.Size(121, 21);
            this.cbItem3.TabIndex = 9;
            // 
            // cbItem2
            // 
            this.cbItem2.FormattingEnabled = true;
            this.cbItem2.Location = new System.Drawing.Point(59, 84);
            this.cbItem2.Name = "cbItem2";
            this.cbItem2.Size = new System.Drawing.Size(121, 21);
            this.cbItem2.TabIndex = 8;
            // 
            // cbItem4
            // 
            this.cbItem4.FormattingEnabled = true;
            this.cbItem4.Location = new System.Drawing.Point(58, 138);
            this.cbItem4.Name = "cbItem4";
            this.cbItem4.Size = new System.Drawing.Size(121, 21);
            this.cbItem4.TabIndex = 7;
            // 
            // cbItem1
            // 
            this.cbItem1.FormattingEnabled = true;
            this.cbItem1.Location = new System.Drawing.Point(59, 56);
            this.cbItem1.Name = "cbItem1";
            this.cbItem1.Size = new System.Drawing.Size(121, 21);
            this.cbItem1.TabIndex = 6;
            // 
            // lbItem3
            // 
            this.lbItem3.AutoSize = true;
            this.lbItem3.Location = new System.Drawing.Point(17, 114);
            this.lbItem3.Name = "lbItem3";
            this.lbItem3.Size = new System.Drawing.Size(36, 13);
            this.lbItem3.TabIndex = 5;
            this.lbItem3.Text = "Item 3";
            // 
            // lbItem4
            // 
            this.lbItem4.AutoSize = true;
            this.lbItem4.Location = new System.Drawing.Point(17, 141);
            this.lbItem4.Name = "lbItem4";
            this.lbItem4.Size = new System.Drawing.Size(36, 13);
            this.lbItem4.TabIndex = 4;
            this.lbItem4.Text = "Item 4";
            // 
            // lbItem2
            // 
            this.lbItem2.AutoSize = true;
            this.lbItem2.Location = new System.Drawing.Point(17, 87);
            this.lbItem2.Name = "lbItem2";
            this.lbItem2.Size = new System.Drawing.Size(36, 13);
            this.lbItem2.TabIndex = 3;
            this.lbItem2.Text = "Item 2";
            // 
            // lbItem1
            // 
            this.lbItem1.AutoSize = true;
            this.lbItem1.Location = new System.Drawing.Point(17, 59);
            this.lbItem1.Name = "lbItem1";
            this.lbItem1.Size = new System.Drawing.Size(36, 13);
            this.lbItem1.TabIndex = 2;
            this.lbItem1.Text = "Item 1";
            // 
            // nudDropRate
            // 
            this.nudDropRate.Location = new System.Drawing.Point(79, 23);
            this.nudDropRate.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudDropRate.Name = "nudDropRate";
            this.nudDropRate.Size = new System.Drawing.Size(52, 20);
            this.nudDropRate.TabIndex = 1;
            // 
            // lbDropRate
            // 
            this.lbDropRate.AutoSize = true;
            this.lbDropRate.Location = new System.Drawing.Point(17, 25);
            this.lbDropRate.Name = "lbDropRate";
            this.lbDropRate.Size = new System.Drawing.Size(56, 13);
            this.lbDropRate.TabIndex = 0;
            this.lbDropRate.Text = "Drop Rate";
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(459, 82);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(125, 23);
            this.btSave.TabIndex = 22;
            this.btSave.Text = "Save Changes to File";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // clbSpecialFlags
            // 
            this.clbSpecialFlags.FormattingEnabled = true;
            this.clbSpecialFlags.Items.AddRange(new object[] {
            "Boss",
            "????",
            "????",
            "????",
            "????",
            "????",
            "????",
            "????"});
            this.clbSpecialFlags.Location = new System.Drawing.Point(5, 19);
            this.clbSpecialFlags.Name = "clbSpecialFlags";
            this.clbSpecialFlags.Size = new System.Drawing.Size(106, 124);
            this.clbSpecialFlags.TabIndex = 28;
            // 
            // clbInmunitiesStatus2
            // 
            this.clbInmunitiesStatus2.FormattingEnabled = true;
            this.clbInmunitiesStatus2.Items.AddRange(new object[] {
            "Gradual Petrify 1",
            "Gradual Petrify 2",
            "Berserk",
            "Confuse",
            "Sleep",
            "Paralyze",
            "Float",
            "Curse"});
            this.clbInmunitiesStatus2.Location = new System.Drawing.Point(226, 19);
            this.clbInmunitiesStatus2.Name = "clbInmunitiesStatus2";
            this.clbInmunitiesStatus2.Size = new System.Drawing.Size(102, 124);
            this.clbInmunitiesStatus2.TabIndex = 3;
            // 
            // clbInmunitiesStatus
            // 
            this.clbInmunitiesStatus.FormattingEnabled = true;
            this.clbInmunitiesStatus.Items.AddRange(new object[] {
            "Poison",
            "Blind",
            "Silence",
            "Pig",
            "Mini",
            "Toad",
            "Petrify",
            "Death"});
            this.clbInmunitiesStatus.Location = new System.Drawing.Point(119, 19);
            this.clbInmunitiesStatus.Name = "clbInmunitiesStatus";
            this.clbInmunitiesStatus.Size = new System.Drawing.Size(101, 124);
            this.clbInmunitiesStatus.TabIndex = 2;
            // 
            // clbElementalInmunities
            // 
            this.clbElementalInmunities.FormattingEnabled = true;
            this.clbElementalInmunities.Items.AddRange(new object[] {
            "Fire",
            "Ice",
            "Lightning",
            "Dark",
            "Holy",
            "Throw",
            "Restorative",
            "Drain/Osmose"});
            this.clbElementalInmunities.Location = new System.Drawing.Point(6, 19);
            this.clbElementalInmunities.Name = "clbElementalInmunities";
            this.clbElementalInmunities.Size = new System.Drawing.Size(107, 124);
            this.clbElementalInmunities.TabIndex = 1;
            // 
            // clbWeakness
            // 
            this.clbWeakness.FormattingEnabled = true;
            this.clbWeakness.Items.AddRange(new object[] {
            "Fire",
            "Ice",
            "Lightning",
            "Dark",
            "Holy",
            "Throw",
            "Restorative",
            "Drain/Osmose"});
            this.clbWeakness.Location = new System.Drawing.Point(6, 19);
            this.clbWeakness.Name = "clbWeakness";
            this.clbWeakness.Size = new System.Drawing.Size(136, 124);
            this.clbWeakness.TabIndex = 0;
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
            this.clbStatusAffinities2.Location = new System.Drawing.Point(224, 19);
            this.clbStatusAffinities2.Name = "clbStatusAffinities2";
            this.clbStatusAffinities2.Size = new System.Drawing.Size(107, 124);
            this.clbStatusAffinities2.TabIndex = 4;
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
            this.clbStatusAffinities1.Location = new System.Drawing.Point(117, 19);
            this.clbStatusAffinities1.Name = "clbStatusAffinities1";
            this.clbStatusAffinities1.Size = new System.Drawing.Size(101, 124);
            this.clbStatusAffinities1.TabIndex = 3;
            // 
            // clbElementalAffinities
            // 
            this.clbElementalAffinities.Enabled = false;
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
            this.clbElementalAffinities.Location = new System.Drawing.Point(6, 19);
            this.clbElementalAffinities.Name = "clbElementalAffinities";
            this.clbElementalAffinities.Size = new System.Drawing.Size(101, 124);
            this.clbElementalAffinities.TabIndex = 2;
            // 
            // lbNameInternal
            // 
            this.lbNameInternal.AutoSize = true;
            this.lbNameInternal.Location = new System.Drawing.Point(456, 59);
            this.lbNameInternal.Name = "lbNameInternal";
            this.lbNameInternal.Size = new System.Drawing.Size(73, 13);
            this.lbNameInternal.TabIndex = 8;
            this.lbNameInternal.Text = "Internal Name";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(535, 56);
            this.tbName.Name = "tbName";
            this.tbName.ReadOnly = true;
            this.tbName.Size = new System.Drawing.Size(178, 20);
            this.tbName.TabIndex = 7;
            // 
            // lbMonsterId
            // 
            this.lbMonsterId.AutoSize = true;
            this.lbMonsterId.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMonsterId.Location = new System.Drawing.Point(12, 30);
            this.lbMonsterId.Name = "lbMonsterId";
            this.lbMonsterId.Size = new System.Drawing.Size(141, 26);
            this.lbMonsterId.TabIndex = 11;
            this.lbMonsterId.Text = "Monster XXX";
            // 
            // imageBoxMonster
            // 
            this.imageBoxMonster.Location = new System.Drawing.Point(12, 99);
            this.imageBoxMonster.Name = "imageBoxMonster";
            this.imageBoxMonster.Size = new System.Drawing.Size(277, 225);
            this.imageBoxMonster.SizeMode = Cyotek.Windows.Forms.ImageBoxSizeMode.Stretch;
            this.imageBoxMonster.TabIndex = 13;
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbName.Location = new System.Drawing.Point(173, 30);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(71, 26);
            this.lbName.TabIndex = 14;
            this.lbName.Text = "Name";
            // 
            // btLoadData
            // 
            this.btLoadData.Location = new System.Drawing.Point(723, 30);
            this.btLoadData.Name = "btLoadData";
            this.btLoadData.Size = new System.Drawing.Size(252, 23);
            this.btLoadData.TabIndex = 15;
            this.btLoadData.Text = "Open Data Folder";
            this.btLoadData.UseVisualStyleBackColor = true;
            this.btLoadData.Click += new System.EventHandler(this.btLoadData_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(987, 24);
            this.menuStrip.TabIndex = 16;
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
            // btPrevious
            // 
            this.btPrevious.Enabled = false;
            this.btPrevious.Location = new System.Drawing.Point(12, 70);
            this.btPrevious.Name = "btPrevious";
            this.btPrevious.Size = new System.Drawing.Size(75, 23);
            this.btPrevious.TabIndex = 18;
            this.btPrevious.Text = "Previous";
            this.btPrevious.UseVisualStyleBackColor = true;
            this.btPrevious.Click += new System.EventHandler(this.btPrevious_Click);
            // 
            // btNext
            // 
            this.btNext.Enabled = false;
            this.btNext.Location = new System.Drawing.Point(214, 70);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(75, 23);
            this.btNext.TabIndex = 19;
            this.btNext.Text = "Next";
            this.btNext.UseVisualStyleBackColor = true;
            this.btNext.Click += new System.EventHandler(this.btNext_Click);
            // 
            // lbTotalPictures
            // 
            this.lbTotalPictures.AutoSize = true;
            this.lbTotalPictures.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTotalPictures.Location = new System.Drawing.Point(127, 70);
            this.lbTotalPictures.Name = "lbTotalPictures";
            this.lbTotalPictures.Size = new System.Drawing.Size(52, 26);
            this.lbTotalPictures.TabIndex = 20;
            this.lbTotalPictures.Text = "x / x";
            // 
            // cbMonsterSet
            // 
            this.cbMonsterSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonsterSet.FormattingEnabled = true;
            this.cbMonsterSet.Items.AddRange(new object[] {
            "Monster_gil.dat (Edward\'s Tale)",
            "Monster.dat (After Years & Interlude)",
            "Eboot.bin (Final Fantasy IV)"});
            this.cbMonsterSet.Location = new System.Drawing.Point(459, 29);
            this.cbMonsterSet.Name = "cbMonsterSet";
            this.cbMonsterSet.Size = new System.Drawing.Size(254, 21);
            this.cbMonsterSet.TabIndex = 21;
            this.cbMonsterSet.SelectedIndexChanged += new System.EventHandler(this.cbMonsterSet_SelectedIndexChanged);
            // 
            // btSpeed
            // 
            this.btSpeed.Location = new System.Drawing.Point(378, 30);
            this.btSpeed.Name = "btSpeed";
            this.btSpeed.Size = new System.Drawing.Size(75, 23);
            this.btSpeed.TabIndex = 23;
            this.btSpeed.Text = "Patch Eboot";
            this.btSpeed.UseVisualStyleBackColor = true;
            this.btSpeed.Visible = false;
            this.btSpeed.Click += new System.EventHandler(this.btSpeed_Click);
            // 
            // gbSpecialFlags
            // 
            this.gbSpecialFlags.Controls.Add(this.clbSpecialFlags2);
            this.gbSpecialFlags.Controls.Add(this.clbSpecialFlags);
            this.gbSpecialFlags.Location = new System.Drawing.Point(12, 330);
            this.gbSpecialFlags.Name = "gbSpecialFlags";
            this.gbSpecialFlags.Size = new System.Drawing.Size(117, 151);
            this.gbSpecialFlags.TabIndex = 29;
            this.gbSpecialFlags.TabStop = false;
            this.gbSpecialFlags.Text = "Special Flags";
            // 
            // clbSpecialFlags2
            // 
            this.clbSpecialFlags2.FormattingEnabled = true;
            this.clbSpecialFlags2.Items.AddRange(new object[] {
            "????",
            "Boss",
            "????",
            "????",
            "????",
            "????",
            "????",
            "????"});
            this.clbSpecialFlags2.Location = new System.Drawing.Point(6, 19);
            this.clbSpecialFlags2.Name = "clbSpecialFlags2";
            this.clbSpecialFlags2.Size = new System.Drawing.Size(106, 124);
            this.clbSpecialFlags2.TabIndex = 29;
            // 
            // gbInmunities
            // 
            this.gbInmunities.Controls.Add(this.clbInmunitiesStatus2);
            this.gbInmunities.Controls.Add(this.clbElementalInmunities);
            this.gbInmunities.Controls.Add(this.clbInmunitiesStatus);
            this.gbInmunities.Location = new System.Drawing.Point(135, 330);
            this.gbInmunities.Name = "gbInmunities";
            this.gbInmunities.Size = new System.Drawing.Size(335, 151);
            this.gbInmunities.TabIndex = 30;
            this.gbInmunities.TabStop = false;
            this.gbInmunities.Text = "Inmunities";
            // 
            // gbWeaknes
            // 
            this.gbWeaknes.Controls.Add(this.clbWeakness);
            this.gbWeaknes.Location = new System.Drawing.Point(476, 330);
            this.gbWeaknes.Name = "gbWeaknes";
            this.gbWeaknes.Size = new System.Drawing.Size(150, 151);
            this.gbWeaknes.TabIndex = 31;
            this.gbWeaknes.TabStop = false;
            this.gbWeaknes.Text = "Weaknes";
            // 
            // gbAffinities
            // 
            this.gbAffinities.Controls.Add(this.clbStatusAffinities2);
            this.gbAffinities.Controls.Add(this.clbElementalAffinities);
            this.gbAffinities.Controls.Add(this.clbStatusAffinities1);
            this.gbAffinities.Location = new System.Drawing.Point(632, 330);
            this.gbAffinities.Name = "gbAffinities";
            this.gbAffinities.Size = new System.Drawing.Size(343, 151);
            this.gbAffinities.TabIndex = 31;
            this.gbAffinities.TabStop = false;
            this.gbAffinities.Text = "Affinities";
            // 
            // btBackup
            // 
            this.btBackup.Location = new System.Drawing.Point(588, 82);
            this.btBackup.Name = "btBackup";
            this.btBackup.Size = new System.Drawing.Size(125, 23);
            this.btBackup.TabIndex = 32;
            this.btBackup.Text = "Restore Backup File";
            this.btBackup.UseVisualStyleBackColor = true;
            this.btBackup.Click += new System.EventHandler(this.btBackup_Click);
            // 
            // FormMonsterEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 483);
            this.Controls.Add(this.btBackup);
            this.Controls.Add(this.gbAffinities);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.gbWeaknes);
            this.Controls.Add(this.gbInmunities);
            this.Controls.Add(this.gbSpecialFlags);
            this.Controls.Add(this.btSpeed);
            this.Controls.Add(this.cbMonsterSet);
            this.Controls.Add(this.lbTotalPictures);
            this.Controls.Add(this.btNext);
            this.Controls.Add(this.btPrevious);
            this.Controls.Add(this.btLoadData);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.imageBoxMonster);
            this.Controls.Add(this.lbMonsterId);
            this.Controls.Add(this.dgvMonsters);
            this.Controls.Add(this.tcEnemy);
            this.Controls.Add(this.lbNameInternal);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "FormMonsterEditor";
            this.Text = "Final Fantasy IV Complete Collection -- Monster Viewer";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonsters)).EndInit();
            this.tcEnemy.ResumeLayout(false);
            this.tpStats.ResumeLayout(false);
            this.tpStats.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpellPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMagicDefense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDefense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentageAttack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSTR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHitsAttack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudXP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLevel)).EndInit();
            this.tpItemsDropped.ResumeLayout(false);
            this.tpItemsDropped.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDropRate)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.gbSpecialFlags.ResumeLayout(false);
            this.gbInmunities.ResumeLayout(false);
            this.gbWeaknes.ResumeLayout(false);
            this.gbAffinities.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvMonsters;
        private System.Windows.Forms.TabControl tcEnemy;
        private System.Windows.Forms.TabPage tpStats;
        private System.Windows.Forms.NumericUpDown nudMaxSpeed;
        private System.Windows.Forms.Label lbTo;
        private System.Windows.Forms.Label lbMagicDefense;
        private System.Windows.Forms.CheckedListBox clbType;
        private System.Windows.Forms.NumericUpDown nudMinSpeed;
        private System.Windows.Forms.Label lbSpeed;
        private System.Windows.Forms.NumericUpDown nudMagicDefense;
        private System.Windows.Forms.NumericUpDown nudDefense;
        private System.Windows.Forms.Label lbDefense;
        private System.Windows.Forms.Label lbPercentageAttack;
        private System.Windows.Forms.NumericUpDown nudPercentageAttack;
        private System.Windows.Forms.NumericUpDown nudSTR;
        private System.Windows.Forms.Label lbAttackX;
        private System.Windows.Forms.NumericUpDown nudHitsAttack;
        private System.Windows.Forms.Label lbAttack;
        private System.Windows.Forms.NumericUpDown nudGil;
        private System.Windows.Forms.Label lbGil;
        private System.Windows.Forms.NumericUpDown nudXP;
        private System.Windows.Forms.Label lbXP;
        private System.Windows.Forms.NumericUpDown nudMP;
        private System.Windows.Forms.Label lbMP;
        private System.Windows.Forms.NumericUpDown nudHP;
        private System.Windows.Forms.Label lbHP;
        private System.Windows.Forms.NumericUpDown nudLevel;
        private System.Windows.Forms.Label lbLevel;
        private System.Windows.Forms.CheckedListBox clbInmunitiesStatus2;
        private System.Windows.Forms.CheckedListBox clbInmunitiesStatus;
        private System.Windows.Forms.CheckedListBox clbElementalInmunities;
        private System.Windows.Forms.CheckedListBox clbWeakness;
        private System.Windows.Forms.CheckedListBox clbElementalAffinities;
        private System.Windows.Forms.TabPage tpItemsDropped;
        private System.Windows.Forms.ComboBox cbItem3;
        private System.Windows.Forms.ComboBox cbItem2;
        private System.Windows.Forms.ComboBox cbItem4;
        private System.Windows.Forms.ComboBox cbItem1;
        private System.Windows.Forms.Label lbItem3;
        private System.Windows.Forms.Label lbItem4;
        private System.Windows.Forms.Label lbItem2;
        private System.Windows.Forms.Label lbItem1;
        private System.Windows.Forms.NumericUpDown nudDropRate;
        private System.Windows.Forms.Label lbDropRate;
        private System.Windows.Forms.Label lbNameInternal;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lbMonsterId;
        private Cyotek.Windows.Forms.ImageBox imageBoxMonster;
        private System.Windows.Forms.CheckBox cbBoss;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Button btLoadData;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openDataFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutLicensesToolStripMenuItem;
        private System.Windows.Forms.NumericUpDown nudSpellPower;
        private System.Windows.Forms.Label lbSpellPower;
        private System.Windows.Forms.Label lbItemDrop4;
        private System.Windows.Forms.Label lbItemDrop3;
        private System.Windows.Forms.Label lbItemDrop2;
        private System.Windows.Forms.Label lbItemDrop1;
        private System.Windows.Forms.CheckedListBox clbStatusAffinities1;
        private System.Windows.Forms.CheckedListBox clbStatusAffinities2;
        private System.Windows.Forms.Button btPrevious;
        private System.Windows.Forms.Button btNext;
        private System.Windows.Forms.Label lbTotalPictures; 
        private System.Windows.Forms.ComboBox cbMonsterSet;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.CheckedListBox clbSpecialFlags;
        private System.Windows.Forms.ComboBox cbATB;
        private System.Windows.Forms.Label lbATB;
        private System.Windows.Forms.Button btSpeed;
        private System.Windows.Forms.GroupBox gbSpecialFlags;
        private System.Windows.Forms.GroupBox gbInmunities;
        private System.Windows.Forms.GroupBox gbWeaknes;
        private System.Windows.Forms.GroupBox gbAffinities;
        private System.Windows.Forms.CheckedListBox clbSpecialFlags2;
        private System.Windows.Forms.Button btBackup;
    }
}
