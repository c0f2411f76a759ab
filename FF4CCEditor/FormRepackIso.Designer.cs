namespace FF4CCEditor
{
    partial class FormRepackIso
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRepackIso));
            this.cbMonster = new System.Windows.Forms.CheckBox();
            this.cbMonsterGil = new System.Windows.Forms.CheckBox();
            this.cbEboot = new System.Windows.Forms.CheckBox();
            this.btRepack = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbOutput = new System.Windows.Forms.TextBox();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbMonster
            // 
            this.cbMonster.AutoSize = true;
            this.cbMonster.Location = new System.Drawing.Point(29, 74);
            this.cbMonster.Name = "cbMonster";
            this.cbMonster.Size = new System.Drawing.Size(252, 17);
            this.cbMonster.TabIndex = 0;
            this.cbMonster.Text = "Monster.dat (The After Years and The Interlude)";
            this.cbMonster.UseVisualStyleBackColor = true;
            // 
            // cbMonsterGil
            // 
            this.cbMonsterGil.AutoSize = true;
            this.cbMonsterGil.Location = new System.Drawing.Point(29, 51);
            this.cbMonsterGil.Name = "cbMonsterGil";
            this.cbMonsterGil.Size = new System.Drawing.Size(174, 17);
            this.cbMonsterGil.TabIndex = 1;
            this.cbMonsterGil.Text = "Monster_gil.dat (Edward's Tale)";
            this.cbMonsterGil.UseVisualStyleBackColor = true;
            // 
            // cbEboot
            // 
            this.cbEboot.AutoSize = true;
            this.cbEboot.Location = new System.Drawing.Point(29, 28);
            this.cbEboot.Name = "cbEboot";
            this.cbEboot.Size = new System.Drawing.Size(168, 17);
            this.cbEboot.TabIndex = 2;
            this.cbEboot.Text = "EBOOT.BIN (Final Fantasy IV)";
            this.cbEboot.UseVisualStyleBackColor = true;
            // 
            // btRepack
            // 
            this.btRepack.Location = new System.Drawing.Point(57, 114);
            this.btRepack.Name = "btRepack";
            this.btRepack.Size = new System.Drawing.Size(170, 23);
            this.btRepack.TabIndex = 3;
            this.btRepack.Text = "Repack ISO";
            this.btRepack.UseVisualStyleBackColor = true;
            this.btRepack.Click += new System.EventHandler(this.btRepack_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(257, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Please, Select the files to be included in the new ISO";
            // 
            // tbOutput
            // 
            this.tbOutput.Location = new System.Drawing.Point(287, 6);
            this.tbOutput.Multiline = true;
            this.tbOutput.Name = "tbOutput";
            this.tbOutput.ReadOnly = true;
            this.tbOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbOutput.Size = new System.Drawing.Size(235, 178);
            this.tbOutput.TabIndex = 5;
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(57, 144);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(170, 23);
            this.btCancel.TabIndex = 6;
            this.btCancel.Text = "Close";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // FormRepackIso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 198);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.tbOutput);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btRepack);
            this.Controls.Add(this.cbEboot);
            this.Controls.Add(this.cbMonsterGil);
            this.Controls.Add(this.cbMonster);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRepackIso";
            this.Text = "Repack ISO";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox cbMonster;
        private System.Windows.Forms.CheckBox cbMonsterGil;
        private System.Windows.Forms.CheckBox cbEboot;
        private System.Windows.Forms.Button btRepack;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbOutput;
        private System.Windows.Forms.Button btCancel;
    }
}
