/*
 * Loads one language's message file from a chosen data folder, splits it into its messages and
 * shows them in a read-only grid, with the selected row's index and text shown in the text boxes.
 * A load always runs through the language combo box: changing its selection picks the file name,
 * rebuilds the message array, calls LoadData and rebinds the grid. Construction with a non-empty
 * path and the folder dialog both end by selecting the first language, so the data path has to be
 * set before that selection fires. Clicking a grid row copies that entry into m1 for display.
 */
using Cyotek.Windows.Forms;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FF4CCEditor
{
    public partial class FormMessage : Form
    {
        /// <summary>
        /// Number of entries in the file's offset table, 4 bytes each, so the table occupies the
        /// first 102604 bytes read by LoadData.
        /// </summary>
        private const int totalMessages = 25651;
        private MessageData[] messages;
        /// <summary>
        /// Replaced by the constructor argument or the folder dialog; fileName starts with a
        /// backslash and is appended to it directly.
        /// </summary>
        private string dataPath = "c:\\ff4cc\\";
        private string fileName = "\\message\\message_en.lzs";
        /// <summary>
        /// When set, LoadData stores each message as hex text instead of decoding it.
        /// </summary>
        private bool debugMode;

        /// <summary>
        /// Holds a copy of the clicked row's fields, which LoadMessage then shows.
        /// </summary>
        private MessageData m1 = new MessageData();

        public FormMessage(string path)
        {
            this.InitializeComponent();

            // With an empty path nothing is loaded and the grid stays empty until a folder is
            // chosen.
            if (path != "")
            {
                dataPath = path;
                this.messages = new MessageData[totalMessages];
                for (int i = 0; i < totalMessages; i++)
                {
                    this.messages[i] = new MessageData();
                }

                // Moving from no selection to 0 raises SelectedIndexChanged, which loads the file
                // and binds the grid, so dataPath must already be set here.
                cbLanguage.SelectedIndex = 0;

                dgvMessage.ReadOnly = true;

                // The columns exist only after the grid has been bound by the handler above.
                for (int i = 0; i < dgvMessage.Columns.Count; i++)
                {
                    dgvMessage.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
        }

        private void LoadData()
        {
            try
            {
                byte[] fileBytes = System.IO.File.ReadAllBytes(dataPath + fileName);
                byte[] fourBytes = new byte[4];

                // contador counts bytes within the current 4-byte entry; contador2 counts entries
                // already stored.
                int contador = 0;
                int contador2 = 0;
                foreach (byte b in fileBytes)
                {
                    fourBytes[contador] = b;
                    contador++;
                    if (contador == 4)
                    {
                        contador = 0;
                        fourBytes.Reverse();
                        this.messages[contador2].Index = BitConverter.ToUInt32(fourBytes, 0);
                        contador2++;
                    }
                    // Stops reading once every entry has an offset, so the message bytes are not
                    // parsed as table entries.
                    if (contador2 == totalMessages)
                    {
                        break;
                    }
                }

                // Each message spans from its own offset to the next entry's; if entries 0 and 1
                // hold 102604 and 102650, message 0 gets 46 bytes.
                for (int i = 0; i < totalMessages; i++)
                {
                    byte[] input;
                    // The last message has no following entry, so it runs to the end of the file.
                    if (i == totalMessages-1)
                    {
                        input = new byte[fileBytes.Length - this.messages[i].Index];
                        Array.Copy(fileBytes, this.messages[i].Index, input, 0, fileBytes.Length - this.messages[i].Index);
                    }
                    else
                    {
                        input = new byte[this.messages[i + 1].Index - this.messages[i].Index];
                        Array.Copy(fileBytes, this.messages[i].Index, input, 0, this.messages[i + 1].Index-this.messages[i].Index);
                    }
                    this.messages[i].Counter = i;
                    switch (cbLanguage.SelectedIndex)
                    {
                        case 0:
                            this.messages[i].Language = "English";
                            break;
                        case 1:
                            this.messages[i].Language = "Japanese";
                            break;
                        case 2:
                            this.messages[i].Language = "French";
                            break;
                        default:
                            break;
                    }

                    if (!debugMode)
                    {
                        bool unicode = false;
                        // Only the Japanese selection is decoded with the unicode flag.
                        if (cbLanguage.SelectedIndex == 1)
                        {
                            unicode = true;
                        }
                        this.messages[i].DecodeMessage(input, unicode);
                    }
                    else
                    {
                        // Gives dash-separated hex pairs, for example "0A-1F-00".
                        this.messages[i].Message = BitConverter.ToString(input);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the remaining entries keep their default values and the grid still
                // shows them.
                MessageBox.Show(ex.Message, "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// All four click events of the grid are wired to this handler. Clicking a header gives a
        /// RowIndex of -1, which loads nothing.
        /// </summary>
        private void dgvMessage_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                // Fields are copied one by one, so m1 stays a separate object from the array
                // entry.
                m1.Index = this.messages[e.RowIndex].Index;
                m1.Counter = this.messages[e.RowIndex].Counter;
                m1.Message = this.messages[e.RowIndex].Message;
                m1.Language = this.messages[e.RowIndex].Language;
                this.LoadMessage();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void LoadMessage()
        {
            tbIndex.Text = m1.Index.ToString();
            tbMessage.Text = m1.Message;
        }

        private void cbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            debugMode = false;
            switch (cbLanguage.SelectedIndex)
            {
                case 0:
                    this.fileName = "\\message\\message_en.lzs";
                    debugMode = false;
                    break;
                case 1:
                    this.fileName = "\\message\\message_jp.lzs";
                    debugMode = false;
                    break;
                case 2:
                    this.fileName = "\\message\\message_fr.lzs";
                    debugMode = false;
                    break;
                default:
                    break;

            }
            // A fresh array keeps entries from the previous language from surviving a shorter or
            // failed load.
            this.messages = new MessageData[totalMessages];
            for (int i = 0; i < totalMessages; i++)
            {
                this.messages[i] = new MessageData();
            }
            this.LoadData();
            
            // Clearing the source first makes the grid drop its old rows before binding to the new
            // array.
            dgvMessage.DataSource=null;
            dgvMessage.Rows.Clear();
            dgvMessage.DataSource = this.messages;

        }

        private void aboutLicensesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is modal; it is disposed once the user closes it.
            Form frmAbout = new FormAbout();
            frmAbout.ShowDialog();
            frmAbout.Close();
            frmAbout.Dispose();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btLoadData_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                DialogResult drFolder = fbd.ShowDialog();

                if (drFolder == DialogResult.OK)
                {
                    this.dataPath = fbd.SelectedPath;
                    this.messages = new MessageData[totalMessages];
                    for (int i = 0; i < totalMessages; i++)
                    {
                        this.messages[i] = new MessageData();
                    }

                    // Assigning the index that is already selected raises no event, so the handler
                    // is called directly to reload from the new folder.
                    if (cbLanguage.SelectedIndex == 0)
                    {
                        this.cbLanguage_SelectedIndexChanged(cbLanguage, EventArgs.Empty);
                    }
                    else
                    {
                        cbLanguage.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
