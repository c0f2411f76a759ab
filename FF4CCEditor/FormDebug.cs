/*
 * Displays caller-supplied text read-only in a monospaced text box that fills a window titled by
 * the caller.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FF4CCEditor
{
    /// <summary>
    /// Shows the hex dump FormItemEditor.btDebug_Click builds for one item.
    /// </summary>
    public class FormDebug : Form
    {
        private TextBox tbContents;

        public FormDebug(string contents, string title)
        {
            // Must run first, because it creates tbContents, which is null until then.
            InitializeComponent();
            tbContents.Text = contents;
            Text = title;
        }

        private void InitializeComponent()
        {
            this.tbContents = new TextBox();
            this.SuspendLayout();
            // 
            // tbContents
            // 
            this.tbContents.Dock = DockStyle.Fill;
            this.tbContents.Font = new Font(FontFamily.GenericMonospace, 9F);
            this.tbContents.Multiline = true;
            this.tbContents.Name = "tbContents";
            this.tbContents.ReadOnly = true;
            this.tbContents.ScrollBars = ScrollBars.Vertical;
            this.tbContents.TabIndex = 0;
            // 
            // FormDebug
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(420, 160);
            this.Controls.Add(this.tbContents);
            this.Name = "FormDebug";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
