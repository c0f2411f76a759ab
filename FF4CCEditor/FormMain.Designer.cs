namespace FF4CCEditor
{
    partial class FormMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.btMapForm = new System.Windows.Forms.Button();
            this.btMonsterForm = new System.Windows.Forms.Button();
            this.msEditor = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mapViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mapViewerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.monsterViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.messageViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.characterViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutLicensesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.btMessageForm = new System.Windows.Forms.Button();
            this.btLoadData = new System.Windows.Forms.Button();
            this.btExtract = new System.Windows.Forms.Button();
            this.btItemForm = new System.Windows.Forms.Button();
            this.btCharacterForm = new System.Windows.Forms.Button();
            this.btRepack = new System.Windows.Forms.Button();
            this.msEditor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // btMapForm
            // 
            this.btMapForm.Location = new System.Drawing.Point(12, 27);
            this.btMapForm.Name = "btMapForm";
            this.btMapForm.Size = new System.Drawing.Size(132, 23);
            this.btMapForm.TabIndex = 0;
            this.btMapForm.Text = "Map Viewer";
            this.btMapForm.UseVisualStyleBackColor = true;
            this.btMapForm.Click += new System.EventHandler(this.btMapForm_Click);
            // 
            // btMonsterForm
            // 
            this.btMonsterForm.Location = new System.Drawing.Point(12, 56);
            this.btMonsterForm.Name = "btMonsterForm";
            this.btMonsterForm.Size = new System.Drawing.Size(132, 23);
            this.btMonsterForm.TabIndex = 1;
            this.btMonsterForm.Text = "Monster Viewer";
            this.btMonsterForm.UseVisualStyleBackColor = true;
            this.btMonsterForm.Click += new System.EventHandler(this.btMonsterForm_Click);
            // 
            // msEditor
            // 
            this.msEditor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.mapViewerToolStripMenuItem,
            this.viewersToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.msEditor.Location = new System.Drawing.Point(0, 0);
            this.msEditor.Name = "msEditor";
            this.msEditor.Size = new System.Drawing.Size(625, 24);
            this.msEditor.TabIndex = 2;
            this.msEditor.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(12, 20);
            // 
            // mapViewerToolStripMenuItem
            // 
            this.mapViewerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.mapViewerToolStripMenuItem.Name = "mapViewerToolStripMenuItem";
            this.mapViewerToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.mapViewerToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewersToolStripMenuItem
            // 
            this.viewersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mapViewerToolStripMenuItem1,
            this.monsterViewerToolStripMenuItem,
            this.itemViewerToolStripMenuItem,
            this.messageViewerToolStripMenuItem,
            this.characterViewerToolStripMenuItem});
            this.viewersToolStripMenuItem.Name = "viewersToolStripMenuItem";
            this.viewersToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.viewersToolStripMenuItem.Text = "Viewers";
            // 
            // mapViewerToolStripMenuItem1
            // 
            this.mapViewerToolStripMenuItem1.Name = "mapViewerToolStripMenuItem1";
            this.mapViewerToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.mapViewerToolStripMenuItem1.Text = "Map Viewer";
            this.mapViewerToolStripMenuItem1.Click += new System.EventHandler(this.btMapForm_Click);
            // 
            // monsterViewerToolStripMenuItem
            // 
            this.monsterViewerToolStripMenuItem.Name = "monsterViewerToolStripMenuItem";
            this.monsterViewerToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.monsterViewerToolStripMenuItem.Text = "Monster Viewer";
            this.monsterViewerToolStripMenuItem.Click += new System.EventHandler(this.btMonsterForm_Click);
            // 
            // itemViewerToolStripMenuItem
            // 
            this.itemViewerToolStripMenuItem.Name = "itemViewerToolStripMenuItem";
            this.itemViewerToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.itemViewerToolStripMenuItem.Text = "Item Viewer";
            this.itemViewerToolStripMenuItem.Click += new System.EventHandler(this.btItemForm_Click);
            // 
            // messageViewerToolStripMenuItem
            // 
            this.messageViewerToolStripMenuItem.Name = "messageViewerToolStripMenuItem";
            this.messageViewerToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.messageViewerToolStripMenuItem.Text = "Message Viewer";
            this.messageViewerToolStripMenuItem.Click += new System.EventHandler(this.btMessageForm_Click);
            // 
            // characterViewerToolStripMenuItem
            // 
            this.characterViewerToolStripMenuItem.Name = "characterViewerToolStripMenuItem";
            this.characterViewerToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.characterViewerToolStripMenuItem.Text = "Character Viewer";
            this.characterViewerToolStripMenuItem.Click += new System.EventHandler(this.btCharacterForm_Click);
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
            // pbLogo
            // 
            this.pbLogo.Image = global::FF4CCEditor.Properties.Resources._9_titleffivcc_midashi_ff4cc_decom_layer0_0;
            this.pbLogo.Location = new System.Drawing.Point(150, 42);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(475, 53);
            this.pbLogo.TabIndex = 3;
            this.pbLogo.TabStop = false;
            // 
            // btMessageForm
            // 
            this.btMessageForm.Location = new System.Drawing.Point(12, 114);
            this.btMessageForm.Name = "btMessageForm";
            this.btMessageForm.Size = new System.Drawing.Size(132, 23);
            this.btMessageForm.TabIndex = 4;
            this.btMessageForm.Text = "Message Viewer";
            this.btMessageForm.UseVisualStyleBackColor = true;
            this.btMessageForm.Click += new System.EventHandler(this.btMessageForm_Click);
            // 
            // btLoadData
            // 
            this.btLoadData.Location = new System.Drawing.Point(506, 114);
            this.btLoadData.Name = "btLoadData";
            this.btLoadData.Size = new System.Drawing.Size(107, 23);
            this.btLoadData.TabIndex = 5;
            this.btLoadData.Text = "Load Data";
            this.btLoadData.UseVisualStyleBackColor = false;
            this.btLoadData.Click += new System.EventHandler(this.btLoadData_Click);
            // 
            // btExtract
            // 
            this.btExtract.Location = new System.Drawing.Point(393, 114);
            this.btExtract.Name = "btExtract";
            this.btExtract.Size = new System.Drawing.Size(107, 23);
            this.btExtract.TabIndex = 6;
            this.btExtract.Text = "Uncompress Data";
            this.btExtract.UseVisualStyleBackColor = true;
            this.btExtract.Click += new System.EventHandler(this.btExtract_Click);
            // 
            // btItemForm
            // 
            this.btItemForm.Location = new System.Drawing.Point(12, 85);
            this.btItemForm.Name = "btItemForm";
            this.btItemForm.Size = new System.Drawing.Size(132, 23);
            this.btItemForm.TabIndex = 7;
            this.btItemForm.Text = "Item Viewer";
            this.btItemForm.UseVisualStyleBackColor = true;
            this.btItemForm.Click += new System.EventHandler(this.btItemForm_Click);
            // 
            // btCharacterForm
            // 
            this.btCharacterForm.Location = new System.Drawing.Point(12, 143);
            this.btCharacterForm.Name = "btCharacterForm";
            this.btCharacterForm.Size = new System.Drawing.Size(132, 23);
            this.btCharacterForm.TabIndex = 8;
            this.btCharacterForm.Text = "Character Viewer";
            this.btCharacterForm.UseVisualStyleBackColor = true;
            this.btCharacterForm.Click += new System.EventHandler(this.btCharacterForm_Click);
            // 
            // btRepack
            // 
            this.btRepack.Location = new System.Drawing.Point(393, 142);
            this.btRepack.Name = "btRepack";
            this.btRepack.Size = new System.Drawing.Size(107, 23);
            this.btRepack.TabIndex = 9;
            this.btRepack.Text = "Repack ISO";
            this.btRepack.UseVisualStyleBackColor = true;
            this.btRepack.Click += new System.EventHandler(this.btRepack_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 170);
            this.Controls.Add(this.btRepack);
            this.Controls.Add(this.btCharacterForm);
            this.Controls.Add(this.btItemForm);
            this.Controls.Add(this.btExtract);
            this.Controls.Add(this.btLoadData);
            this.Controls.Add(this.btMessageForm);
            this.Controls.Add(this.pbLogo);
            this.Controls.Add(this.btMonsterForm);
            this.Controls.Add(this.btMapForm);
            this.Controls.Add(this.msEditor);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.msEditor;
            this.Name = "FormMain";
            this.Text = "Final Fantasy IV Complete Collection Editor v0.4";
            this.msEditor.ResumeLayout(false);
            this.msEditor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btMapForm;
        private System.Windows.Forms.Button btMonsterForm;
        private System.Windows.Forms.MenuStrip msEditor;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mapViewerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mapViewerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem monsterViewerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutLicensesToolStripMenuItem;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Button btMessageForm;
        private System.Windows.Forms.Button btLoadData;
        private System.Windows.Forms.Button btExtract;
        private System.Windows.Forms.Button btItemForm;
        private System.Windows.Forms.ToolStripMenuItem itemViewerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem messageViewerToolStripMenuItem;
        private System.Windows.Forms.Button btCharacterForm;
        private System.Windows.Forms.ToolStripMenuItem characterViewerToolStripMenuItem;
        private System.Windows.Forms.Button btRepack;
    }
}
