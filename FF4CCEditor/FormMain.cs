/*
 * Acts as the editor's main window, opening each modal viewer or editor form with the data folder
 * path it holds. That path is kept in dataPath and saved in config.ini beside the executable. The
 * constructor reads config.ini; Load Data and a successful uncompress write it. Uncompress checks
 * for the two PAC files and enough free disk space, then runs three external tools in order. Each
 * tool must finish with exit code zero before the next one starts.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.Text;

namespace FF4CCEditor
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Starts empty, so a viewer opened before any folder is chosen or restored from config.ini
        /// gets an empty path.
        /// </summary>
        private string dataPath = "";
        public FormMain()
        {
            InitializeComponent();
            // The config file sits beside the running assembly, not in the working directory, so
            // it is found wherever the program is launched from.
            var inipath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\config.ini";
            if (File.Exists(inipath))
            {
                string[] lines = File.ReadAllLines(inipath);
                // Only the first line is read. The config file holds nothing but the data folder
                // path; an empty file leaves no folder chosen.
                if (lines.Length > 0)
                    dataPath = lines[0];
            }
        }
        #region MenuItems
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Each viewer handler follows the same pattern. ShowDialog blocks until the user closes
        /// the form, and a form shown modally is not disposed on close, hence the explicit Dispose.
        /// </summary>
        private void btMapForm_Click(object sender, EventArgs e)
        {
            Form Viewer = new FormMapEditor(dataPath);
            Viewer.ShowDialog();
            Viewer.Close();
            Viewer.Dispose();
        }

        private void btMonsterForm_Click(object sender, EventArgs e)
        {
            Form Viewer = new FormMonsterEditor(dataPath);
            Viewer.ShowDialog();
            Viewer.Close();
            Viewer.Dispose();
        }

        private void aboutLicensesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form Viewer = new FormAbout();
            Viewer.ShowDialog();
            Viewer.Close();
            Viewer.Dispose();
        }

        private void btMessageForm_Click(object sender, EventArgs e)
        {
            Form Viewer = new FormMessage(dataPath);
            Viewer.ShowDialog();
            Viewer.Close();
            Viewer.Dispose();
        }
        
        /// <summary>
        /// Keeps the chosen folder in memory and also saves it so the next start restores it.
        /// Cancelling the dialog changes nothing.
        /// </summary>
        private void btLoadData_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog openFolderDialog = new FolderBrowserDialog();
                DialogResult result = openFolderDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    string folderPath = openFolderDialog.SelectedPath;
                    dataPath = folderPath;
                    // Both branches leave config.ini holding only the new path, which is what the
                    // constructor expects as its first line.
                    var inipath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\config.ini";
                    if (File.Exists(inipath))
                    {
                        File.Delete(inipath);
                        using (FileStream fs = File.Create(inipath))
                        {
                            AddText(fs, dataPath);
                        }
                    }
                    else
                    {
                        using (FileStream fs = File.Create(inipath))
                        {
                            AddText(fs, dataPath);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Writes the string as raw UTF-8 bytes with no newline.
        /// </summary>
        private static void AddText(FileStream fs, string value)
        {
            // GetBytes never emits the byte order mark, even with this flag set, so the file holds
            // just the path's bytes.
            byte[] info = new System.Text.UTF8Encoding(true).GetBytes(value);
            fs.Write(info, 0, info.Length);
        }

        #endregion
        /// <summary>
        /// Runs the unpack chain: unpack the PAC archives, extract LZS data, then unpack LZTX. Each
        /// step depends on the previous step's output, so the order must be kept.
        /// </summary>
        private void btExtract_Click(object sender, EventArgs e)
        {
            try
            {
                string path = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                DriveInfo drive = new DriveInfo(path);
                DriveInfo info = new DriveInfo(drive.Name);
                // Converts bytes to GiB as a decimal. For example, 2,147,483,648 free bytes gives
                // 2.0, which passes the check below; exactly 1 GiB gives 1.0, which fails it.
                decimal freespace = (decimal)info.AvailableFreeSpace / 1024 / 1024 / 1024;
                if (File.Exists(path + "\\PAC0.BIN") && File.Exists(path + "\\PAC1.BIN"))
                {
                    if (freespace > 1.05m)
                    {
                        //Unpac
                        Process p = new Process();
                        // The tool is named without a folder, so it is resolved the way
                        // Process.Start resolves a bare file name, not specifically from the
                        // program folder.
                        p.StartInfo = new ProcessStartInfo("FF4_unpac.exe");
                        p.Start();
                        p.WaitForExit();
                        // A nonzero exit throws, which skips the remaining tools. The catch below
                        // then shows the message instead of the success prompt.
                        if (p.ExitCode != 0)
                            throw new Exception("FF4_unpac.exe failed with exit code " + p.ExitCode + ".");
                        //LZSExtract
                        Process p2 = new Process();
                        p2.StartInfo = new ProcessStartInfo("FF4_LZSExtract.exe");
                        p2.Start();
                        p2.WaitForExit();
                        if (p2.ExitCode != 0)
                            throw new Exception("FF4_LZSExtract.exe failed with exit code " + p2.ExitCode + ".");
                        //LZTX_Unpack
                        Process p3 = new Process();
                        p3.StartInfo = new ProcessStartInfo("FF4LZTX_unpack.exe");
                        p3.Start();
                        p3.WaitForExit();
                        if (p3.ExitCode != 0)
                            throw new Exception("FF4LZTX_unpack.exe failed with exit code " + p3.ExitCode + ".");

                        // Reached only after all three tools have exited with code zero.
                        DialogResult dialogResult = MessageBox.Show("Data extracted succesfully. Do you want to load the data?", "Load Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.Yes)
                        {
                            // Points the data path at the extracted data folder under the program
                            // folder and saves it to config.ini, as Load Data does.
                            dataPath = path + "//PAC//data";
                            var inipath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\config.ini";
                            if (File.Exists(inipath))
                            {
                                File.Delete(inipath);
                                using (FileStream fs = File.Create(inipath))
                                {
                                    AddText(fs, dataPath);
                                }
                            }
                            else
                            {
                                using (FileStream fs = File.Create(inipath))
                                {
                                    AddText(fs, dataPath);
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("You need at least 1.05 GB of free space on your drive to uncompress the data", "warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Please copy the files PAC0.BIN and PAC1.BIN to the programs folder in order to uncompress the data.", "Uncompress Data", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Returns the total size of the ready drive whose Name matches exactly, for example
        /// "C:\\", or -1 if none matches.
        /// </summary>
        public double GetTotalHDDSize(string driveName)
        {
            foreach (DriveInfo d in DriveInfo.GetDrives())
            {
                if (d.IsReady == true && d.Name == driveName)
                {
                    // TotalSize is a long, so this is integer division and truncates to whole GiB.
                    // A 500,107,862,016-byte drive yields 465.
                    return (d.TotalSize / (1024*1024*1024));
                }
            }
            return -1;
        }

        private void btItemForm_Click(object sender, EventArgs e)
        {
            Form Viewer = new FormItemEditor(dataPath);
            Viewer.ShowDialog();
            Viewer.Close();
            Viewer.Dispose();
        }

        private void btCharacterForm_Click(object sender, EventArgs e)
        {
            Form Viewer = new FormCharacter(dataPath);
            Viewer.ShowDialog();
            Viewer.Close();
            Viewer.Dispose();
        }

        /// <summary>
        /// Passes the current data path to the repack form, using the same modal show-and-dispose
        /// pattern as the viewers.
        /// </summary>
        private void btRepack_Click(object sender, EventArgs e)
        {
            Form Viewer = new FormRepackIso(dataPath);
            Viewer.ShowDialog();
            Viewer.Close();
            Viewer.Dispose();
        }
    }
}
