using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Diagnostics;

namespace FF4CCEditor
{
    public partial class FormRepackIso : Form
    {
        #region Variables
        string exePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        string eboot = "EBOOT.BIN";
        string pac0 = "PAC0.BIN";
        string pac1 = "PAC1.BIN";
        string monster = "monster.dat";
        string monsterGil = "monster_gil.dat";
        string dummy = "dummy.bin";
        string editedPath = "\\edited\\";
        string monsterPath1 = "\\battle\\";
        string monsterPath2 = "\\menu\\";
        string monsterPath3 = "\\tadat\\";
        string monsterPath4 = "\\tadat\\sp\\";
        string monsterPath1PAC = "/data/battle/";
        string monsterPath2PAC = "/data/menu/";
        string monsterPath3PAC = "/data/tadat/";
        string monsterPath4PAC = "/data/tadat/sp/";
        string monsterFile1 = "BattleTAMonster.lzs";
        string monsterFile2 = "zukan.lzs";
        string monsterFile3 = "tadat.lzs";
        string monsterFile4 = "tadat_06_gil.lzs";
        int monsterFile1Address1 = 128;    //0x00000080
        int monsterFile1Address2 = 36832;  //0x00008FE0
        int monsterFile2Address1 = 316576; //0x0004D4A0
        int monsterFile2Address2 = 353280; //0x00056400
        int monsterFile3Address1 = 265728; //0x00040E00
        int monsterFile4Address1 = 85888;  //0x00014F80
        string isoName = "ff4iso.iso";
        string replaceEboot = "\\PSP_GAME\\SYSDIR\\EBOOT.BIN";
        string replacePac0 = "\\PSP_GAME\\USRDIR\\PAC0.BIN";
        string replacePac1 = "\\PSP_GAME\\USRDIR\\PAC1.BIN";
        int monsterSize = 36700;
        string redirectedOutput = "";
        string dataPath = "";
        #endregion

        #region Constructor
        public FormRepackIso(string path)
        {
            InitializeComponent();
            InitializeForm(path);
            checkFiles();
        }
        #endregion

        #region Functions
        /// <summary>
        /// An empty path leaves dataPath as "", which makes the .lzs paths in CreateLZS relative to
        /// the working directory.
        /// </summary>
        void InitializeForm(String path)
        {
            try
            {
                if (path != "")
                {
                    dataPath = path;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Ticks and enables only the options whose edited file exists beside the executable; if
        /// none exists the Repack button is disabled, so btRepack_Click cannot run with nothing
        /// selected.
        /// </summary>
        void checkFiles()
        {
            try
            {
                bool check1 = false;
                bool check2 = false;
                bool check3 = false;
                if (File.Exists(exePath + editedPath + eboot))
                {
                    check1 = true;
                }
                else
                {
                    check1 = false;
                    cbEboot.Enabled = false;
                }
                if (File.Exists(exePath + editedPath + monster))
                {
                    check2 = true;
                }
                else
                {
                    check2 = false;
                    cbMonster.Enabled= false;
                }
                if (File.Exists(exePath + editedPath + monsterGil))
                {
                    check3 = true;
                }
                else
                {
                    check3 = false;
                    cbMonsterGil.Enabled = false;
                }
                cbEboot.Checked= check1;
                cbMonster.Checked= check2;
                cbMonsterGil.Checked= check3;
                if (!check1 && !check2 && !check3)
                {
                    MessageBox.Show("There is no files on the \"edited\" folder to insert back into the ISO.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btRepack.Enabled = false;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Splices the edited monster tables into the four .lzs files at fixed byte offsets and
        /// writes them back into the data folder. Each table is copied as exactly monsterSize
        /// (36700) bytes, so an edited .dat shorter than that, or a target file shorter than offset
        /// + 36700, throws IndexOutOfRange; the catch then reports failure and nothing has been
        /// written yet, because all writes come after both copy loops.
        /// </summary>
        bool CreateLZS()
        {
            try
            {
                tbOutput.Text += "Starting LZS compression.\r\n";
                byte[] compressedData1 = System.IO.File.ReadAllBytes(dataPath + monsterPath1 + monsterFile1);
                byte[] compressedData2 = System.IO.File.ReadAllBytes(dataPath + monsterPath2 + monsterFile2);
                byte[] compressedData3 = System.IO.File.ReadAllBytes(dataPath + monsterPath3 + monsterFile3);
                byte[] compressedData4 = System.IO.File.ReadAllBytes(dataPath + monsterPath4 + monsterFile4);
                if (cbMonster.Checked)
                {
                    byte[] data1 = System.IO.File.ReadAllBytes(exePath + editedPath + monster);
                    int actual1 = monsterFile1Address1;
                    int actual2 = monsterFile2Address1;
                    int actual3 = monsterFile3Address1;
                    tbOutput.Text += "Preparing " + monster + " data.\r\n";
                    // monster.dat goes to the first offset of BattleTAMonster.lzs and zukan.lzs
                    // and into tadat.lzs. Example: in BattleTAMonster.lzs it fills 128 through
                    // 36827, ending just before monsterFile1Address2 (36832), so the two tables
                    // never overlap there.
                    for (int i = 0; i < monsterSize; i++)
                    {
                        compressedData1[actual1] = data1[i];
                        compressedData2[actual2] = data1[i];
                        compressedData3[actual3] = data1[i];
                        actual1 += 1;
                        actual2 += 1;
                        actual3 += 1;
                    }
                }
                if (cbMonsterGil.Checked)
                {
                    byte[] data2 = System.IO.File.ReadAllBytes(exePath + editedPath + monsterGil);
                    int actual1 = monsterFile1Address2;
                    int actual2 = monsterFile2Address2;
                    int actual4 = monsterFile4Address1;
                    tbOutput.Text += "Preparing " + monsterGil + " data.\r\n";
                    // monster_gil.dat goes to the second offset of BattleTAMonster.lzs and
                    // zukan.lzs and into tadat_06_gil.lzs. In zukan.lzs the first table ends at
                    // 316576 + 36700 = 353276, four bytes before monsterFile2Address2 (353280).
                    for (int i = 0; i < monsterSize; i++)
                    {
                        compressedData1[actual1] = data2[i];
                        compressedData2[actual2] = data2[i];
                        compressedData4[actual4] = data2[i];
                        actual1 += 1;
                        actual2 += 1;
                        actual4 += 1;
                    }
                }
                // These two files are written whenever this method runs, because either table
                // touches both of them; the other two are written only when their own table was
                // patched.
                System.IO.File.WriteAllBytes(dataPath + monsterPath1 + monsterFile1, compressedData1);
                tbOutput.Text += "Saving " + monsterFile1 + ".\r\n";
                System.IO.File.WriteAllBytes(dataPath + monsterPath2 + monsterFile2, compressedData2);
                tbOutput.Text += "Saving " + monsterFile2 + ".\r\n";
                if (cbMonster.Checked)
                {
                    System.IO.File.WriteAllBytes(dataPath + monsterPath3 + monsterFile3, compressedData3);
                    tbOutput.Text += "Saving " + monsterFile3 + ".\r\n";
                }
                if (cbMonsterGil.Checked)
                {
                    System.IO.File.WriteAllBytes(dataPath + monsterPath4 + monsterFile4, compressedData4);
                    tbOutput.Text += "Saving " + monsterFile4 + ".\r\n";
                }
                tbOutput.Text += "LZS Compression finished corretly.\r\n";
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbOutput.Text += "An error ocurred during LZS compression.\r\n";
                return false;
            }            
        }
        /// <summary>
        /// Builds the import list for ff4Archiver and waits for it to rebuild PAC0.BIN and PAC1.BIN
        /// in the working directory. The list is "archivePath=localFile" pairs joined by commas and
        /// passed as one quoted argument.
        /// </summary>
        bool CompressPACFiles()
        {
            try
            {
                string lzsFiles = "";
                tbOutput.Text += "Starting " + pac0 + " and " + pac1 + " compression.\r\n";
                tbOutput.Text += "Creating import list.\r\n";
                if (cbMonster.Checked)
                {
                    lzsFiles = lzsFiles + monsterPath1PAC + monsterFile1 + "=" + dataPath + monsterPath1 + monsterFile1;
                    lzsFiles = lzsFiles + "," + monsterPath2PAC + monsterFile2 + "=" + dataPath + monsterPath2 + monsterFile2;
                    lzsFiles = lzsFiles + "," + monsterPath3PAC + monsterFile3 + "=" + dataPath + monsterPath3 + monsterFile3;
                }
                if (cbMonsterGil.Checked)
                {
                    // The shared files are added only once; if the monster branch already listed
                    // them, this branch only appends the gil-only file. Without the check the list
                    // would name the same archive paths twice.
                    if (! cbMonster.Checked)
                    {
                        lzsFiles = lzsFiles + monsterPath1PAC + monsterFile1 + "=" + dataPath + monsterPath1 + monsterFile1;
                        lzsFiles = lzsFiles + "," + monsterPath2PAC + monsterFile2 + "=" + dataPath + monsterPath2 + monsterFile2;
                    }
                    // The leading comma is correct in both cases, because at least the two shared
                    // entries always come before it here.
                    lzsFiles = lzsFiles + "," + monsterPath4PAC + monsterFile4 + "=" + dataPath + monsterPath4 + monsterFile4;
                }
                Process myProcess = new Process();
                myProcess.StartInfo.FileName = "ff4Archiver.exe";
                myProcess.StartInfo.Arguments = "-import .\\" + pac0 + " .\\" + pac1 + " \"" + lzsFiles + "\"";
                myProcess.StartInfo.CreateNoWindow = true;
                myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                myProcess.StartInfo.UseShellExecute = false;
                myProcess.StartInfo.RedirectStandardOutput = true;
                myProcess.EnableRaisingEvents = true;
                myProcess.OutputDataReceived += new DataReceivedEventHandler(ProcessDataReceived);
                tbOutput.Text += "Compressing " + pac0 + " and " + pac1 + ".\r\n";
                myProcess.Start();
                myProcess.BeginOutputReadLine();
                // WaitForExit also waits for the end of the output, so redirectedOutput then holds
                // the tool's last line. A tool that fails ends the repack here.
                myProcess.WaitForExit();
                tbOutput.Text += redirectedOutput + "\r\n";
                if (myProcess.ExitCode != 0)
                    throw new Exception("ff4Archiver.exe failed with exit code " + myProcess.ExitCode + ".");
                tbOutput.Text += "Compression of " + pac0 + " and " + pac1 + " ended correctly.\r\n";
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbOutput.Text += "An error ocurred during " + pac0 + " and " + pac1 + " compression.\r\n";
                return false;
            }
        }
        /// <summary>
        /// Keeps only the latest line the tool printed. It runs on a thread-pool thread, so it
        /// stores text instead of touching tbOutput.
        /// </summary>
        private void ProcessDataReceived(object sender, DataReceivedEventArgs e)
        {
            try
            {
                // The end of the output comes as a last call with no data.
                if (e.Data != null)
                    redirectedOutput = e.Data;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Writes the rebuilt archives and the edited EBOOT into the ISO with UMD-replace, one file
        /// at a time, waiting for each run to finish. Each target is first replaced with dummy.bin
        /// and then with the real file; the order within each pair must stay dummy first, real file
        /// second.
        /// </summary>
        bool ReplaceISO()
        {
            try
            {
                Process myProcess = new Process();
                myProcess.StartInfo.FileName = "UMD-replace.exe";
                // The .pac files are replaced only when one of the monster tables was chosen,
                // since only then are they rebuilt.
                if (cbMonster.Checked || cbMonsterGil.Checked)
                {
                    myProcess.StartInfo.Arguments = "\"" + isoName + "\" " + replacePac0 + " .\\" + dummy;
                    myProcess.StartInfo.CreateNoWindow = true;
                    myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    myProcess.StartInfo.UseShellExecute = false;
                    myProcess.StartInfo.RedirectStandardOutput = true;
                    myProcess.EnableRaisingEvents = true;
                    myProcess.OutputDataReceived += new DataReceivedEventHandler(ProcessDataReceived);
                    tbOutput.Text += "Inserting " + pac0 + " on " + isoName + ".\r\n";
                    myProcess.Start();
                    myProcess.WaitForExit();
                    // The same Process object is started again with new arguments; StartInfo
                    // persists between runs, so only Arguments has to change.
                    myProcess.StartInfo.Arguments = "\"" + isoName + "\" " + replacePac0 + " .\\" + pac0;
                    myProcess.Start();
                    myProcess.WaitForExit();
                    if (myProcess.ExitCode != 0)
                        throw new Exception("UMD-replace.exe failed with exit code " + myProcess.ExitCode + ".");
                    tbOutput.Text += "Inserting " + pac1 + " on " + isoName + ".\r\n";
                    myProcess.StartInfo.Arguments = "\"" + isoName + "\" " + replacePac1 + " .\\" + dummy;
                    myProcess.Start();
                    myProcess.WaitForExit();
                    myProcess.StartInfo.Arguments = "\"" + isoName + "\" " + replacePac1 + " .\\" + pac1;
                    myProcess.Start();
                    myProcess.WaitForExit();
                    if (myProcess.ExitCode != 0)
                        throw new Exception("UMD-replace.exe failed with exit code " + myProcess.ExitCode + ".");
                }
                if (cbEboot.Checked)
                {
                    myProcess.StartInfo.Arguments = "\"" + isoName + "\" " + replaceEboot + " .\\" + dummy;
                    myProcess.StartInfo.CreateNoWindow = true;
                    myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    myProcess.StartInfo.UseShellExecute = false;
                    myProcess.StartInfo.RedirectStandardOutput = true;
                    myProcess.EnableRaisingEvents = true;
                    myProcess.OutputDataReceived += new DataReceivedEventHandler(ProcessDataReceived);
                    tbOutput.Text += "Inserting " + eboot + " on " + isoName + ".\r\n";
                    myProcess.Start();
                    myProcess.WaitForExit();
                    // The EBOOT is taken straight from the edited folder relative to the working
                    // directory, not from the files rebuilt earlier.
                    myProcess.StartInfo.Arguments = "\"" + isoName + "\" " + replaceEboot + " ." + editedPath + eboot;
                    myProcess.Start();
                    myProcess.WaitForExit();
                    if (myProcess.ExitCode != 0)
                        throw new Exception("UMD-replace.exe failed with exit code " + myProcess.ExitCode + ".");
                }
                // Success here means each real file went into the ISO; with no file chosen nothing
                // was repacked.
                return cbMonster.Checked || cbMonsterGil.Checked || cbEboot.Checked;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbOutput.Text += "An error ocurred creating the ISO " + isoName + ".\r\n";
                return false;
            }
        }
        #endregion

        #region Events
        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs the whole repack. Only the first *.iso in the program folder is used, and its name
        /// replaces the default isoName. Each stage runs only if the one before it returned true.
        /// </summary>
        private void btRepack_Click(object sender, EventArgs e)
        {
            try
            {
                bool repackSuccess = false;
                string[] isoFiles = Directory.GetFiles(exePath, "*.iso");
                if (isoFiles.Length > 0)
                {
                    isoName = Path.GetFileName(isoFiles[0]);
                    DialogResult messageResult = MessageBox.Show(isoName + " will be overwritten. Make sure to have a backup of the ISO", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (messageResult == DialogResult.OK)
                    {
                        if (cbMonster.Checked || cbMonsterGil.Checked)
                        {
                            // PAC0.BIN and PAC1.BIN must already sit in the program folder,
                            // because the archiver imports into them in place.
                            if (File.Exists(exePath + "\\" + pac0) && File.Exists(exePath + "\\" + pac1))
                            {
                                repackSuccess = CreateLZS();
                                if (repackSuccess)
                                {
                                    repackSuccess = CompressPACFiles();
                                    if (repackSuccess)
                                    {
                                        repackSuccess = ReplaceISO();
                                    }
                                }
                            }
                            else
                            {
                                MessageBox.Show("You need to put on the program folder " + pac0 + " and " + pac1 + " in order to add " + monster + " and " + monsterGil + " data to the ISO of Final Fantasy IV Complete Collection.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            // With only the EBOOT chosen, the LZS and archive stages are skipped
                            // entirely.
                            repackSuccess = ReplaceISO();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("You need to put on the program folder an ISO of Final Fantasy IV Complete Collection.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // repackSuccess stays false when no ISO is found or the user cancels, so those
                // paths also show the error message.
                if (repackSuccess)
                {
                    MessageBox.Show("Final Fantasy IV Complete Collection was repacked correctly.", "Repack Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("An error occurred while repacking Final Fantasy IV Complete Collection.", "Repack not Completed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
