/*
 * Edits monster records in three sources: two .dat tables under a data folder the user picks, and
 * the EBOOT.BIN executable in the working directory, chosen through cbMonsterSet. A loader parses
 * the chosen source into monsterList, which the grid is bound to. Clicking or arrowing to a row
 * copies that record into the shared field m through FillMonster. loadMonster then pushes m into
 * the controls and shows the monster's .tm2 pictures through openTiles. Saving runs the other way:
 * controls are packed into bytes, the source is backed up and patched in place, and InitializeForm
 * reloads from disk. ebootChecker must run before the first load, since it sets which sets are
 * offered and the executable's table offsets.
 */
using Rainbow.ImgLib.Formats;
using Rainbow.ImgLib.Formats.Serialization;
using Rainbow.ImgLib.Formats.Serialization.Metadata;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using FF4CCEditor.Properties;

namespace FF4CCEditor
{
    public partial class FormMonsterEditor : Form
    {
        /// <summary>
        /// Tells OpenImportStream how to read a picture stream: as a binary texture format, as an
        /// XML metadata description, or by trying both in that order.
        /// </summary>
        private enum TextureFormatMode
        {
            /// <summary>
            /// The serializer is chosen from the stream's own bytes and the texture is read with
            /// Open.
            /// </summary>
            Format,
            /// <summary>
            /// The stream is read as XML metadata and the texture is built with Import, which is
            /// also given the picture's folder and base name.
            /// </summary>
            Metadata,
            /// <summary>
            /// Used by every caller here: OpenImportStream tries Format first and falls back to
            /// Metadata only when no format matches.
            /// </summary>
            Unspecified
        }

        #region Variables
        /// <summary>
        /// Folder read and written in place of the normal locations, but only while debug is true.
        /// </summary>
        private string monsterTESTpath = @"c:\ff4cc\test\testing\";
        /// <summary>
        /// Root folder chosen by the user. It stays empty until a folder is given, and
        /// InitializeForm loads nothing while it is empty.
        /// </summary>
        private string dataPath = "";
        /// <summary>
        /// Subfolder under dataPath that holds the main copy of both .dat sets; loads read from
        /// here and saves patch it first.
        /// </summary>
        private string monsterPath = @"\battle\BattleTAMonster\";
        /// <summary>
        /// Folder of the second copy of the monster.dat set (paired with filename4); saves and
        /// restores overwrite it with the main copy's bytes.
        /// </summary>
        private string monsterPath2 = @"\tadat\tadat\";
        /// <summary>
        /// Folder of the second copy of the monster_gil.dat set (paired with filename3); saves and
        /// restores overwrite it in the same way.
        /// </summary>
        private string monsterPath3 = @"\tadat\sp\tadat_06_gil\";
        /// <summary>
        /// Folder of the third copy of each .dat set (filename5 and filename6), also overwritten on
        /// save and restore.
        /// </summary>
        private string monsterPath4 = @"\menu\zukan\";
        /// <summary>
        /// Folder searched for the .tm2 pictures whose paths contain "ms_" plus the three-digit
        /// record id.
        /// </summary>
        private string monsterPicturesPath = @"\battle\DebugEnemy\";
        private string monsterPicturesPath2 = @"\menu\monster\";
        /// <summary>
        /// The executable is always taken from the working directory, never from dataPath.
        /// </summary>
        private string eboot = "EBOOT.BIN";
        /// <summary>
        /// Main file of set 0; set 1 reads fileName2 instead.
        /// </summary>
        private string fileName = "1_monster_gil.dat";
        private string fileName2 = "0_monster.dat";
        private string filename3 = "3_monster_gil.dat";
        private string filename4 = "10_monster.dat";
        private string filename5 = "174_monster_gil.dat";
        private string filename6 = "173_monster.dat";
        /// <summary>
        /// Names of the copies kept in the program's backup and edited folders. The backup button
        /// is enabled by checking for these names.
        /// </summary>
        private string filenameAux2 = "monster.dat";
        private string filenameAux = "monster_gil.dat";
        /// <summary>
        /// Record count read from the first two bytes of the .dat file; it sizes monsterList.
        /// </summary>
        private int totalMonsters;
        /// <summary>
        /// Picture decoded by the last openTiles call; it is null when that call failed, so the
        /// image box is cleared.
        /// </summary>
        private TextureFormat texture;
        private TextureFormatSerializer serializer;
        /// <summary>
        /// One entry per record, in source order. Grid row index, record Id and the index used by
        /// FillMonster and searchMonsterFile all address the same entry.
        /// </summary>
        private MonsterData[] monsterList;
        /// <summary>
        /// The record being shown and edited. Both loaders also write every record they parse into
        /// it. After a load it therefore holds the last record's values until FillMonster copies
        /// the chosen one in; only Id is left alone by the loaders.
        /// </summary>
        private MonsterData m = new MonsterData();
        /// <summary>
        /// Line k names record k. There must be a line for every record parsed, or the load stops
        /// with a warning at the first record without one.
        /// </summary>
        private string[] monsterNames;
        /// <summary>
        /// Line i names item i, because the drop combo boxes use SelectedIndex as the item number.
        /// </summary>
        private string[] itemNames;
        /// <summary>
        /// When true, the loaders and the .dat save use monsterTESTpath instead of the real
        /// locations.
        /// </summary>
        private bool debug = false;
        /// <summary>
        /// Start of the executable's 28-byte record table. The default equals the 0xC8 case in
        /// ebootChecker, which can move all three offsets together.
        /// </summary>
        private int address = 2799480;
        /// <summary>
        /// Start of the 6-byte flag table. It sits 10992 bytes after address in each of the three
        /// offset sets ebootChecker knows.
        /// </summary>
        private int address2 = 2810472;
        /// <summary>
        /// Start of the 10-byte drop table, 8096 bytes after address in each offset set.
        /// </summary>
        private int address3 = 2807576;
        /// <summary>
        /// Zero-based position in monsterPicturesAux of the picture on screen; the label shows it
        /// plus one.
        /// </summary>
        private int currentPicture;
        /// <summary>
        /// Picture list that Previous and Next step through. LoadPicture replaces it only when a
        /// monster has more than one picture; otherwise both buttons are disabled.
        /// </summary>
        private string[] monsterPicturesAux;
        /// <summary>
        /// Accumulates decoded text while one name's byte pairs pass through TableNameChar.
        /// LoadMonsterData stores it as the record's Name after the last name byte and then resets
        /// it.
        /// </summary>
        private string nameNihongo = "";
        /// <summary>
        /// Stored as the record's NameRomanji and reset together with nameNihongo.
        /// </summary>
        private string nameRomanji = "";
        #endregion
        #region Constructor
        /// <summary>
        /// Must be called with the data folder; an empty string opens the form with nothing loaded
        /// until a folder is picked.
        /// </summary>
        public FormMonsterEditor(string path)
        {
            InitializeComponent();
            // ebootChecker sets cbMonsterSet.SelectedIndex, which fires
            // cbMonsterSet_SelectedIndexChanged. That handler's InitializeForm call loads nothing
            // because dataPath is still empty, so the actual first load is the next line.
            ebootChecker();
            InitializeForm(path);
        }
        #endregion
        #region InitializeForm
        /// <summary>
        /// Loads the set selected in cbMonsterSet from path, binds the grid and refills the item
        /// lists. Every caller other than the constructor passes dataPath back in to reload after a
        /// change. Any exception is shown as a warning and ends the method, so the grid and combo
        /// boxes can be left as they were before.
        /// </summary>
        private void InitializeForm(string path)
        {
            try
            {
                // An empty path is how the form stays blank; dataPath is only set from a non-empty
                // path.
                if (path != "")
                {
                    dataPath = path;
                    // The resources are split on Environment.NewLine exactly, and empty lines are
                    // kept (StringSplitOptions.None), so line numbers stay aligned with record and
                    // item numbers.
                    monsterNames = Resources.FF4CCmonsters.Split(new[] {
                    Environment.NewLine}, StringSplitOptions.None);
                    itemNames = Resources.FF4CCitems.Split(new[] {
                    Environment.NewLine}, StringSplitOptions.None);
                    // Indices 0 and 1 are the two .dat sets; index 2, present only when
                    // ebootChecker accepted the executable, reads the executable tables.
                    if (cbMonsterSet.SelectedIndex < 2)
                        LoadMonsterData(cbMonsterSet.SelectedIndex);
                    else
                        LoadMonsterDataEboot();
                    // Rows follow array order, so a row index is the record index; the click
                    // handlers, MoveUp and MoveDown all rely on this.
                    dgvMonsters.DataSource = monsterList;
                    dgvMonsters.ReadOnly = true;
                    for (int i = 0; i < dgvMonsters.Columns.Count; i++)
                    {
                        dgvMonsters.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        // Every column except Id and Monster is hidden, so the grid serves only as
                        // a list for picking a record.
                        if (dgvMonsters.Columns[i].Name != "Id" && dgvMonsters.Columns[i].Name != "Monster")
                            dgvMonsters.Columns[i].Visible = false;
                    }
                    // SelectedIndex of these boxes is used as the item number in both directions,
                    // so line i of the item resource must name item i. They are refilled on every
                    // load.
                    cbItem1.Items.Clear();
                    cbItem2.Items.Clear();
                    cbItem3.Items.Clear();
                    cbItem4.Items.Clear();
                    foreach (var item in itemNames)
                    {
                        cbItem1.Items.Add(item);
                        cbItem2.Items.Add(item);
                        cbItem3.Items.Add(item);
                        cbItem4.Items.Add(item);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region LoadPicture
        /// <summary>
        /// Finds every .tm2 picture for record id, shows the first one and enables stepping when
        /// there are more. Exceptions, such as a missing picture folder, are shown as a warning.
        /// </summary>
        private void LoadPicture(int id)
        {
            try
            {
                string idComplete;
                // Pads to at least three digits to match the picture names: 7 becomes "007", 42
                // becomes "042", 288 stays "288".
                if (id < 10)
                    idComplete = "00" + id.ToString();
                else if(id < 100)
                    idComplete = "0" + id.ToString();
                else
                    idComplete = id.ToString();
                // The label and buttons are reset before the search, so a monster with no pictures
                // shows "1 / 1" with both buttons off.
                lbTotalPictures.Text = "1 / 1";
                currentPicture = 0;
                btPrevious.Enabled = false;
                btNext.Enabled = false;
                // The match is on the full path, anywhere in it. Record 7 keeps every .tm2 file
                // whose path contains "ms_007".
                string[] monsterPictures = Directory.GetFiles(dataPath + monsterPicturesPath, "*.tm2")
                    .Where(item => item.Contains("ms_" + idComplete)).ToArray();
                // The old image is cleared first, so a monster with no matching file leaves the
                // box empty.
                if(imageBoxMonster.Image!=null)
                    imageBoxMonster.Image = null;
                if (monsterPictures.Length > 0 && monsterPictures[0].Length>0)
                {
                    lbTotalPictures.Text = "1 / " + monsterPictures.Length;
                    currentPicture = 0;
                    // openTiles leaves the decoded picture in texture; it is put on screen at the
                    // end of this block.
                    openTiles(monsterPictures[0]);
                    if (monsterPictures.Length > 1)
                    {
                        // Record 612 is checked through m.Id, which equals id here because
                        // loadMonster passes m.Id. Its second picture is dropped from the list, so
                        // three matches become two and the label reads "1 / 2".
                        if (m.Id == 612) {
                            monsterPictures = monsterPictures.Where(val => val != monsterPictures[1]).ToArray();
                            lbTotalPictures.Text = "1 / " + monsterPictures.Length;
                        }
                        btPrevious.Enabled = true;
                        btNext.Enabled = true;
                        // Kept so Previous and Next can load the other pictures without searching
                        // again.
                        monsterPicturesAux = monsterPictures;
                    }
                    else
                    {
                        btPrevious.Enabled = false;
                        btNext.Enabled = false;
                    }
                    // A null texture, meaning the load failed, leaves the box empty.
                    imageBoxMonster.Image = texture?.GetImage();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region LoadMonsterDataEboot
        /// <summary>
        /// Reads all 288 executable records from three parallel tables: stats from address (28
        /// bytes each), flag bytes from address2 (6 bytes each) and drops from address3 (10 bytes
        /// each). Record k of each table belongs to the same monster. Multi-byte fields are
        /// assembled in oppositeBytes and read with BitConverter. Any exception stops the load with
        /// a warning and can leave later entries null.
        /// </summary>
        private void LoadMonsterDataEboot()
        {
            try
            {
                // The executable is taken from the working directory, not from the chosen data
                // folder.
                string destination = ".\\" + eboot;
                int numberOfMonsters = 288;
                int bytesPerMonsterStage1 = 28;
                int bytesPerMonsterStage2 = 6;
                int bytesPerMonsterStage3 = 10;
                // l is the byte position inside the current record and k the record number; both
                // are reset before each table.
                int l = 0;
                int k = 0;
                // One buffer is shared by every multi-byte field in all three tables, so leftover
                // bytes in it matter; see the Array.Clear below.
                byte[] oppositeBytes = new byte[4];
                if (debug)
                    destination = monsterTESTpath + eboot;
                byte[] blocks = File.ReadAllBytes(destination);
                monsterList = new MonsterData[numberOfMonsters];
                #region Stage1
                // The enumeration starts at the table offset and is cut off by the break once 288
                // records are complete.
                foreach (var item in blocks.Skip(address))
                {
                    if (monsterList[k] == null)
                        monsterList[k] = new MonsterData();
                    switch (l)
                    {
                        case 0:
                            m.Level = Convert.ToInt32(item);
                            monsterList[k].Level = Convert.ToInt32(item);
                            break;
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            // Offsets 4 to 7 fill positions 0 to 3 in file order. For example,
                            // bytes E8 03 00 00 read back as 1000 on a little-endian machine, so
                            // the first byte is the low one.
                            oppositeBytes[Math.Abs(l - 4)] = item;
                            if (l == 7)
                            {
                                oppositeBytes.Reverse();
                                m.HP = BitConverter.ToInt32(oppositeBytes, 0);
                                monsterList[k].HP = BitConverter.ToInt32(oppositeBytes, 0);
                                // The two-byte fields that follow leave the high bytes as zero.
                                Array.Clear(oppositeBytes, 0, 4);
                            }
                            break;
                        case 8:
                        case 9:
                            // Two bytes only; positions 2 and 3 stay zero from the clear above, so
                            // the value is at most 65535.
                            oppositeBytes[Math.Abs(l - 8)] = item;
                            if (l == 9)
                            {
                                oppositeBytes.Reverse();
                                m.XP = BitConverter.ToInt32(oppositeBytes, 0);
                                monsterList[k].XP = BitConverter.ToInt32(oppositeBytes, 0);
                            }
                            break;
                        case 10:
                        case 11:
                            // Same two-byte layout as XP: offsets 10 and 11 become the low and
                            // high byte.
                            oppositeBytes[Math.Abs(l - 10)] = item;
                            if (l == 11)
                            {
                                oppositeBytes.Reverse();
                                m.Gil = BitConverter.ToInt32(oppositeBytes, 0);
                                monsterList[k].Gil = BitConverter.ToInt32(oppositeBytes, 0);
                            }
                            break;
                        case 12:
                            m.AttackX = Convert.ToInt32(item);
                            monsterList[k].AttackX = Convert.ToInt32(item);
                            break;
                        case 13:
                            m.Attack = Convert.ToInt32(item);
                            monsterList[k].Attack = Convert.ToInt32(item);
                            break;
                        case 14:
                            m.Accuracy = Convert.ToInt32(item);
                            monsterList[k].Accuracy = Convert.ToInt32(item);
                            break;
                        case 15:
                            // Offsets 15, 17, 18 and 20 fill DefenseX, Evasion, MagicDefenseX and
                            // MagicEvasion. No control shows these, and FillMonster does not copy
                            // them into m.
                            m.DefenseX = Convert.ToInt32(item);
                            monsterList[k].DefenseX = Convert.ToInt32(item);
                            break;
                        case 16:
                            m.Defense = Convert.ToInt32(item);
                            monsterList[k].Defense = Convert.ToInt32(item);
                            break;
                        case 17:
                            m.Evasion = Convert.ToInt32(item);
                            monsterList[k].Evasion = Convert.ToInt32(item);
                            break;
                        case 18:
                            m.MagicDefenseX = Convert.ToInt32(item);
                            monsterList[k].MagicDefenseX = Convert.ToInt32(item);
                            break;
                        case 19:
                            m.MagicDefense = Convert.ToInt32(item);
                            monsterList[k].MagicDefense = Convert.ToInt32(item);
                            break;
                        case 20:
                            m.MagicEvasion = Convert.ToInt32(item);
                            monsterList[k].MagicEvasion = Convert.ToInt32(item);
                            break;
                        case 21:
                            m.SpeedMin = Convert.ToInt32(item);
                            monsterList[k].SpeedMin = Convert.ToInt32(item);
                            break;
                        case 22:
                            m.SpeedMax = Convert.ToInt32(item);
                            monsterList[k].SpeedMax = Convert.ToInt32(item);
                            break;
                        case 23:
                            m.Atb = Convert.ToInt32(item);
                            monsterList[k].Atb = Convert.ToInt32(item);
                            break;
                        // Offset 24 is passed over on purpose, and offsets 1 to 3 match no case,
                        // so those bytes are never read.
                        case 24:
                            break;
                        case 25:
                            m.SpellPower = Convert.ToInt32(item);
                            monsterList[k].SpellPower = Convert.ToInt32(item);
                            break;
                        case 26:
                            // Offset 26 is the special-flag byte and offset 27 the type byte;
                            // loadMonster shows each as one checked list.
                            m.SpecialFlags = m.toBoolean(item);
                            monsterList[k].SpecialFlags = m.toBoolean(item);
                            break;
                        case 27:
                            m.MonsterType = m.toBoolean(item);
                            monsterList[k].MonsterType = m.toBoolean(item);
                            break;
                    }
                    l++;
                    if (l == bytesPerMonsterStage1)
                    {
                        l = 0;
                        monsterList[k].Id = k;
                        monsterList[k].Monster = monsterNames[k];
                        k++;
                        if (k == numberOfMonsters)
                            break;
                    }
                }
                #endregion Stage1
                l = 0;
                k = 0;
                #region Stage2
                // The six bytes per record are, in order: element immunities, weaknesses, two
                // status-affinity bytes and two status-immunity bytes. EditMonsterEboot writes
                // them back in the same order.
                foreach (var item in blocks.Skip(address2))
                {
                    switch (l)
                    {
                        case 0:
                            m.ElementInmunities = m.toBoolean(item);
                            monsterList[k].ElementInmunities = m.toBoolean(item);
                            break;
                        case 1:
                            m.Weaknesses = m.toBoolean(item);
                            monsterList[k].Weaknesses = m.toBoolean(item);
                            break;
                        case 2:
                            m.StatusAffinities = m.toBoolean(item);
                            monsterList[k].StatusAffinities = m.toBoolean(item);
                            break;
                        case 3:
                            m.StatusAffinities2 = m.toBoolean(item);
                            monsterList[k].StatusAffinities2 = m.toBoolean(item);
                            break;
                        case 4:
                            m.StatusInmunities = m.toBoolean(item);
                            monsterList[k].StatusInmunities = m.toBoolean(item);
                            break;
                        case 5:
                            m.StatusInmunities2 = m.toBoolean(item);
                            monsterList[k].StatusInmunities2 = m.toBoolean(item);
                            break;
                    }
                    l++;
                    if (l == bytesPerMonsterStage2)
                    {
                        l = 0;
                        k++;
                        if (k == numberOfMonsters)
                            break;
                    }
                }
                #endregion Stage2
                l = 0;
                k = 0;
                #region Stage3
                foreach (var item in blocks.Skip(address3))
                {
                    switch (l)
                    {
                        case 0:
                            // The byte holds a code, not a percentage: 1 becomes 5, 2 becomes 25
                            // and 3 becomes 100. Any other code, such as 0, is kept as is.
                            // EditMonsterEboot turns the percentage back into the code.
                            int rate = Convert.ToInt32(item);
                            if (rate == 1)
                                rate = 5;
                            else if (rate == 2)
                                rate = 25;
                            else if (rate == 3)
                                rate = 100;
                            m.DropRate = rate;
                            monsterList[k].DropRate = rate;
                            break;
                        // Offset 1 is not read. Item ids follow as four two-byte fields at offsets
                        // 2–3, 4–5, 6–7 and 8–9.
                        case 2:
                        case 3:
                            // Positions 2 and 3 of the buffer are still zero from the clear after
                            // HP, so each item id is the 16-bit value of its two bytes.
                            oppositeBytes[Math.Abs(l - 2)] = item;
                            if (l == 3)
                            {
                                oppositeBytes.Reverse();
                                m.Item1 = BitConverter.ToInt32(oppositeBytes, 0);
                                monsterList[k].Item1 = BitConverter.ToInt32(oppositeBytes, 0);
                            }
                            break;
                        case 4:
                        case 5:
                            oppositeBytes[Math.Abs(l - 4)] = item;
                            if (l == 5)
                            {
                                oppositeBytes.Reverse();
                                m.Item2 = BitConverter.ToInt32(oppositeBytes, 0);
                                monsterList[k].Item2 = BitConverter.ToInt32(oppositeBytes, 0);
                            }
                            break;
                        case 6:
                        case 7:
                            oppositeBytes[Math.Abs(l - 6)] = item;
                            if (l == 7)
                            {
                                oppositeBytes.Reverse();
                                m.Item3 = BitConverter.ToInt32(oppositeBytes, 0);
                                monsterList[k].Item3 = BitConverter.ToInt32(oppositeBytes, 0);
                            }
                            break;
                        case 8:
                        case 9:
                            oppositeBytes[Math.Abs(l - 8)] = item;
                            if (l == 9)
                            {
                                oppositeBytes.Reverse();
                                m.Item4 = BitConverter.ToInt32(oppositeBytes, 0);
                                monsterList[k].Item4 = BitConverter.ToInt32(oppositeBytes, 0);
                            }
                            break;
                    }
                    l++;
                    if (l == bytesPerMonsterStage3)
                    {
                        l = 0;
                        k++;
                        if (k == numberOfMonsters)
                            break;
                    }
                }
                #endregion Stage3
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion LoadMonsterDataEboot
        #region LoadMonsterData
        /// <summary>
        /// Parses a .dat set. After a two-byte record count, each record is one length byte N, then
        /// N name bytes decoded two at a time, then 45 data bytes. The bytes are walked once with
        /// counters rather than by offset, so the data position depends on the name length.
        /// searchMonsterFile repeats the same arithmetic to find a record for saving. Any exception
        /// ends the load with a warning.
        /// </summary>
        private void LoadMonsterData(int data=0)
        {
            try
            {
                string destination = "";
                // Any value other than 0 selects monster.dat.
                if (data == 0)
                    destination = dataPath + monsterPath + fileName;
                else
                    destination = dataPath + monsterPath + fileName2;
                if(debug)
                {
                    if (data == 0)
                        destination = monsterTESTpath + fileName;
                    else
                        destination = monsterTESTpath + fileName2;
                }
                byte[] blocks = File.ReadAllBytes(destination);
                // The count is the first two bytes in file order. For example, bytes 20 01 give
                // 288 on a little-endian machine.
                byte[] totalbyte = new byte[2];
                totalbyte[0] = blocks[0];
                totalbyte[1] = blocks[1];
                totalbyte.Reverse();
                totalMonsters = BitConverter.ToInt16(totalbyte, 0);
                monsterList = new MonsterData[totalMonsters];
                byte[] bytes = new byte[2];
                byte[] oppositeBytes = new byte[4];
                // Position in the byte stream after the count, that is, the file offset minus 2.
                int counter = 0;
                // Counts down from 45 to 1 across a record's data bytes, so the data offset being
                // read is 45 minus this value: 45 is offset 0 (Level), 16 is offset 29 (drop
                // rate).
                int monsterByteLimit = 45;
                // Stream position of the record's last name byte, or 0 while the next length byte
                // is awaited; data begins at the byte after it.
                int monsterByte = 0;
                // Position inside the current name byte pair, 0 or 1.
                int pointers = 0;
                // Name bytes still to read for the current record.
                int pointerCounter = 0;
                int k = 0;
                // Marks the next byte as a record's length byte; it starts true because the first
                // byte after the count is one.
                bool getCounter = true;
                bool getName = false;
                foreach (byte item in blocks.Skip(2))
                {
                    // The entry is created before the branches below so the length-byte step can
                    // store NameLength on it.
                    if (monsterList[k] == null)
                        monsterList[k] = new MonsterData();
                    //Add the monster data
                    if (counter > monsterByte && monsterByte != 0)
                    {
                        if (monsterByteLimit == 45)
                        {
                            m.Level = Convert.ToInt32(item);
                            monsterList[k].Level = Convert.ToInt32(item);
                        }
                        if (monsterByteLimit <= 44 && monsterByteLimit >= 41)
                        {
                            // Data offsets 1 to 4 fill buffer positions 0 to 3, so the first of
                            // them is the low byte, as in the executable reader.
                            oppositeBytes[Math.Abs(monsterByteLimit - 44)] = item;
                            if (monsterByteLimit == 41)
                            {
                                oppositeBytes.Reverse();
                                m.HP = BitConverter.ToInt32(oppositeBytes, 0);
                                monsterList[k].HP = BitConverter.ToInt32(oppositeBytes, 0);
                            }
                        }
                        if (monsterByteLimit <= 40 && monsterByteLimit >= 37)
                        {
                            // XP takes four bytes here, at data offsets 5 to 8, unlike the
                            // two-byte XP of the executable.
                            oppositeBytes[Math.Abs(monsterByteLimit - 40)] = item;
                            if (monsterByteLimit == 37)
                            {
                                oppositeBytes.Reverse();
                                m.XP = BitConverter.ToInt32(oppositeBytes, 0);
                                monsterList[k].XP = BitConverter.ToInt32(oppositeBytes, 0);
                            }
                        }
                        if (monsterByteLimit <= 36 && monsterByteLimit >= 33)
                        {
                            // Gil takes data offsets 9 to 12; the clear after it leaves positions
                            // 2 and 3 zero for the two-byte item ids.
                            oppositeBytes[Math.Abs(monsterByteLimit - 36)] = item;
                            if (monsterByteLimit == 33)
                            {
                                oppositeBytes.Reverse();
                                m.Gil = BitConverter.ToInt32(oppositeBytes, 0);
                                monsterList[k].Gil = BitConverter.ToInt32(oppositeBytes, 0);
                                // The two-byte item fields that follow leave the high bytes as
                                // zero.
                                Array.Clear(oppositeBytes, 0, 4);
                            }
                        }
                        // Offsets 13 to 29 are one byte each, in this order: AttackX, Attack,
                        // Accuracy, Defense, MagicDefense, SpeedMin, SpeedMax, SpellPower, then
                        // eight flag bytes and the drop rate. GetHexData writes the same offsets.
                        if (monsterByteLimit == 32)
                        {
                            m.AttackX = Convert.ToInt32(item);
                            monsterList[k].AttackX = Convert.ToInt32(item);
                        }
                        if (monsterByteLimit == 31)
                        {
                            m.Attack = Convert.ToInt32(item);
                            monsterList[k].Attack = Convert.ToInt32(item);
                        }
                        if (monsterByteLimit == 30)
                        {
                            m.Accuracy = Convert.ToInt32(item);
                            monsterList[k].Accuracy = Convert.ToInt32(item);
                        }
                        if (monsterByteLimit == 29)
                        {
                            m.Defense = Convert.ToInt32(item);
                            monsterList[k].Defense = Convert.ToInt32(item);
                        }
                        if (monsterByteLimit == 28)
                        {
                            m.MagicDefense = Convert.ToInt32(item);
                            monsterList[k].MagicDefense = Convert.ToInt32(item);
                        }
                        if (monsterByteLimit == 27)
                        {
                            m.SpeedMin = Convert.ToInt32(item);
                            monsterList[k].SpeedMin = Convert.ToInt32(item);
                        }
                        if (monsterByteLimit == 26)
                        {
                            m.SpeedMax = Convert.ToInt32(item);
                            monsterList[k].SpeedMax = Convert.ToInt32(item);
                        }
                        if (monsterByteLimit == 25)
                        {
                            m.SpellPower = Convert.ToInt32(item);
                            monsterList[k].SpellPower = Convert.ToInt32(item);
                        }
                        if (monsterByteLimit == 24)
                        {
                            m.SpecialFlags = m.toBoolean(item);
                            monsterList[k].SpecialFlags = m.toBoolean(item);
                        }
                        if (monsterByteLimit == 23)
                        {
                            m.MonsterType = m.toBoolean(item);
                            monsterList[k].MonsterType = m.toBoolean(item);
                        }
                        if (monsterByteLimit == 22)
                        {
                            m.ElementInmunities = m.toBoolean(item);
                            monsterList[k].ElementInmunities = m.toBoolean(item);
                        }
                        if (monsterByteLimit == 21)
                        {
                            m.Weaknesses = m.toBoolean(item);
                            monsterList[k].Weaknesses = m.toBoolean(item);
                        }
                        if (monsterByteLimit == 20)
                        {
                            m.StatusAffinities = m.toBoolean(item);
                            monsterList[k].StatusAffinities = m.toBoolean(item);
                        }
                        if (monsterByteLimit == 19)
                        {
                            m.StatusAffinities2 = m.toBoolean(item);
                            monsterList[k].StatusAffinities2 = m.toBoolean(item);
                        }
                        if (monsterByteLimit == 18)
                        {
                            m.StatusInmunities = m.toBoolean(item);
                            monsterList[k].StatusInmunities = m.toBoolean(item);
                        }
                        if (monsterByteLimit == 17)
                        {
                            m.StatusInmunities2 = m.toBoolean(item);
                            monsterList[k].StatusInmunities2 = m.toBoolean(item);
                        }
                        if (monsterByteLimit == 16)
                        {
                            // The raw byte is kept; the code-to-percentage mapping applies only to
                            // the executable set.
                            m.DropRate = Convert.ToInt32(item);
                            monsterList[k].DropRate = Convert.ToInt32(item);
                        }
                        if (monsterByteLimit <= 15 && monsterByteLimit >= 14)
                        {
                            // Item ids take data offsets 30–31, 32–33, 34–35 and 36–37, low byte
                            // first. Offsets 38 to 44 are never read.
                            oppositeBytes[Math.Abs(monsterByteLimit - 15)] = item;
                            if (monsterByteLimit == 14)
                            {
                                oppositeBytes.Reverse();
                                m.Item1 = BitConverter.ToInt32(oppositeBytes, 0);
                                monsterList[k].Item1 = BitConverter.ToInt32(oppositeBytes, 0);
                            }
                        }
                        if (monsterByteLimit <= 13 && monsterByteLimit >= 12)
                        {
                            oppositeBytes[Math.Abs(monsterByteLimit - 13)] = item;
                            if (monsterByteLimit == 12)
                            {
                                oppositeBytes.Reverse();
                                m.Item2 = BitConverter.ToInt32(oppositeBytes, 0);
                                monsterList[k].Item2 = BitConverter.ToInt32(oppositeBytes, 0);
                            }
                        }
                        if (monsterByteLimit <= 11 && monsterByteLimit >= 10)
                        {
                            oppositeBytes[Math.Abs(monsterByteLimit - 11)] = item;
                            if (monsterByteLimit == 10)
                            {
                                oppositeBytes.Reverse();
                                m.Item3 = BitConverter.ToInt32(oppositeBytes, 0);
                                monsterList[k].Item3 = BitConverter.ToInt32(oppositeBytes, 0);
                            }
                        }
                        if (monsterByteLimit <= 9 && monsterByteLimit >= 8)
                        {
                            oppositeBytes[Math.Abs(monsterByteLimit - 9)] = item;
                            if (monsterByteLimit == 8)
                            {
                                oppositeBytes.Reverse();
                                m.Item4 = BitConverter.ToInt32(oppositeBytes, 0);
                                monsterList[k].Item4 = BitConverter.ToInt32(oppositeBytes, 0);
                            }
                        }
                        // When the count reaches 0 the 45th data byte has been read. The counters
                        // are reset, and the next byte is treated as the following record's length
                        // byte.
                        monsterByteLimit--;
                        if (monsterByteLimit == 0)
                        {
                            monsterByteLimit = 45;
                            monsterByte = 0;
                            monsterList[k].Id = k;
                            monsterList[k].Monster = monsterNames[k];
                            k++;
                        }
                    }
                    if (pointerCounter != 0)
                    {
                        if (getName)
                        {
                            if (pointers <= 1)
                            {
                                // Bytes pair up in file order. The pair is decoded once its second
                                // byte arrives and pointers goes back to 0. With an odd name
                                // length, the last byte never completes a pair and adds nothing to
                                // the name.
                                bytes[pointers] = item;
                                if (pointers == 1)
                                {
                                    pointers = -1;
                                    bytes.Reverse();
                                    //Get Name
                                    TableNameChar(bytes);
                                }
                            }
                            pointers++;
                            pointerCounter--;
                            // The last name byte of the record has been consumed, so the decoded
                            // text is stored on the record and the accumulators are cleared for
                            // the next name.
                            if (pointerCounter == 0)
                            {
                                getName = false;
                                monsterList[k].Name = nameNihongo;
                                monsterList[k].NameRomanji = nameRomanji;
                                nameRomanji = "";
                                nameNihongo = "";
                            }
                        }
                    }
                    // Pointers
                    if (getCounter)
                    {
                        getCounter = false;
                        // The length byte: monsterByte becomes the stream position of the last
                        // name byte, counter + N.
                        pointerCounter = Convert.ToInt32(item);
                        monsterList[k].NameLength = pointerCounter;
                        monsterByte = pointerCounter + counter;
                        getName = true;
                    }
                    // This only holds right after the reset at the end of a record's data (or at
                    // the start), so only the byte that follows a record is taken as the next
                    // length byte.
                    if (monsterByteLimit == 45 && monsterByte == 0)
                    {
                        getCounter = true;
                    }
                    counter++;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region LoadMonster
        /// <summary>
        /// Copies m into the controls and then shows the pictures; FillMonster must have run first.
        /// A NumericUpDown throws when given a value outside its range: 0 to 255 for the byte
        /// fields, 0 to 4294967295 for HP, XP and Gil. An item id at or past the item list's length
        /// also throws. Any throw is shown as a warning, and every control after it keeps the
        /// previous monster's value.
        /// </summary>
        private void loadMonster()
        {
            try
            {
                tbName.Text = m.Name;
                nudLevel.Value = m.Level;
                // Changing nudHP raises nudHP_ValueChanged, which recomputes the MP box.
                nudHP.Value = m.HP;
                nudXP.Value = m.XP;
                nudGil.Value = m.Gil;
                nudHitsAttack.Value = m.AttackX;
                nudSTR.Value = m.Attack;
                nudPercentageAttack.Value = m.Accuracy;
                nudDefense.Value = m.Defense;
                nudMagicDefense.Value = m.MagicDefense;
                nudMaxSpeed.Value = m.SpeedMax;
                nudMinSpeed.Value = m.SpeedMin;
                nudSpellPower.Value = m.SpellPower;
                // The .dat sets use clbSpecialFlags2, whose Boss entry is bit 1; the executable
                // set uses clbSpecialFlags, whose Boss entry is bit 0. Only the list for the
                // current set is visible.
                switch (cbMonsterSet.SelectedIndex)
                {
                    case 0:
                    case 1:
                        clbSpecialFlags2.Visible = true;
                        clbSpecialFlags.Visible = false;
                        // cbBoss is hidden but still mirrors the Boss bit of the current set.
                        cbBoss.Checked = m.SpecialFlags[1];
                        if (m.SpecialFlags != null)
                            for (int i1 = 0; i1 < clbSpecialFlags2.Items.Count; i1++)
                            {
                                // ClearSelected removes only the highlight; checks are set one
                                // position at a time from the matching flag.
                                clbSpecialFlags2.ClearSelected();
                                clbSpecialFlags2.SetItemChecked(i1, m.SpecialFlags[i1]);
                            }
                        break;
                    case 2:
                        clbSpecialFlags2.Visible = false;
                        clbSpecialFlags.Visible = true;
                        cbBoss.Checked = m.SpecialFlags[0];
                        if (m.SpecialFlags != null)
                            for (int i1 = 0; i1 < clbSpecialFlags.Items.Count; i1++)
                            {
                                clbSpecialFlags.ClearSelected();
                                clbSpecialFlags.SetItemChecked(i1, m.SpecialFlags[i1]);
                            }
                        break;
                }
                // Each checked list has eight entries, and entry i shows flag i of the matching
                // byte.
                if (m.Weaknesses != null)
                    for (int i1 = 0; i1 < clbWeakness.Items.Count; i1++)
                    {
                        clbWeakness.ClearSelected();
                        clbWeakness.SetItemChecked(i1, m.Weaknesses[i1]);
                    }
                if (m.MonsterType != null)
                    for (int i2 = 0; i2 < clbType.Items.Count; i2++)
                    {
                        clbType.ClearSelected();
                        clbType.SetItemChecked(i2, m.MonsterType[i2]);
                    }
                if (m.ElementInmunities != null)
                    for (int i3 = 0; i3 < clbElementalInmunities.Items.Count; i3++)
                    {
                        clbElementalInmunities.ClearSelected();
                        clbElementalInmunities.SetItemChecked(i3, m.ElementInmunities[i3]);
                    }
                if (m.StatusInmunities != null)
                    for (int i4 = 0; i4 < clbInmunitiesStatus.Items.Count; i4++)
                    {
                        clbInmunitiesStatus.ClearSelected();
                        clbInmunitiesStatus.SetItemChecked(i4, m.StatusInmunities[i4]);
                    }
                if (m.StatusInmunities2 != null)
                    for (int i5 = 0; i5 < clbInmunitiesStatus2.Items.Count; i5++)
                    {
                        clbInmunitiesStatus2.ClearSelected();
                        clbInmunitiesStatus2.SetItemChecked(i5, m.StatusInmunities2[i5]);
                    }
                if (m.StatusAffinities != null)
                    for (int i3 = 0; i3 < clbStatusAffinities1.Items.Count; i3++)
                    {
                        clbStatusAffinities1.ClearSelected();
                        clbStatusAffinities1.SetItemChecked(i3, m.StatusAffinities[i3]);
                    }
                if (m.StatusAffinities2 != null)
                    for (int i7 = 0; i7 < clbStatusAffinities2.Items.Count; i7++)
                    {
                        clbStatusAffinities2.ClearSelected();
                        clbStatusAffinities2.SetItemChecked(i7, m.StatusAffinities2[i7]);
                    }
                // The .dat sets show the raw byte; the executable set shows the percentage
                // produced by the loader's code mapping.
                nudDropRate.Value = m.DropRate;
                // The item id is the list position, so it relies on itemNames being in id order.
                cbItem1.SelectedIndex = m.Item1;
                cbItem2.SelectedIndex = m.Item2;
                cbItem3.SelectedIndex = m.Item3;
                cbItem4.SelectedIndex = m.Item4;
                // 8, 16 and 32 select Haste, Normal and Slow. Any other value leaves the box on
                // its previous choice.
                switch (m.Atb)
                {
                    case 8:
                        cbATB.SelectedIndex = 0;
                        break;
                    case 16:
                        cbATB.SelectedIndex = 1;
                        break;
                    case 32:
                        cbATB.SelectedIndex = 2;
                        break;
                }

                // Same three-digit padding as LoadPicture: Id 42 is shown as "Monster 042".
                string idComplete;
                if (m.Id < 10)
                    idComplete = "00" + m.Id.ToString();
                else if (m.Id < 100)
                    idComplete = "0" + m.Id.ToString();
                else
                    idComplete = m.Id.ToString();
                lbMonsterId.Text = "Monster " + idComplete;
                // The title comes from the resource list, while tbName shows the name decoded from
                // the .dat file (empty for the executable set).
                lbName.Text = monsterNames[m.Id];
                // Load Pictures
                LoadPicture(m.Id);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region nudHP_ValueChanged
        //the MP field is actually 1/16 of the max HP
        void nudHP_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int value = (int)nudHP.Value;
                nudMP.Value = value / 16;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region dgvMonsters_CellDoubleClick
        /// <summary>
        /// Wired to click, content click and both double-click events, so any click on a cell loads
        /// that row. RowIndex is used directly as the index into monsterList; a header click,
        /// RowIndex -1, loads nothing.
        /// </summary>
        void dgvMonsters_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0)
                    return;
                // FillMonster must run first, because loadMonster reads everything from m.
                FillMonster(e.RowIndex);
                loadMonster();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region TableNameChar
        /// <summary>
        /// Decodes one two-byte pair: the first byte chooses one of three tables and the second
        /// byte indexes it. A pair the table gives no text for, or whose first byte is none of the
        /// three, is written as placeholder text.
        /// </summary>
        private void TableNameChar(byte[] name)
        {
            try
            {
                // A fresh instance is made only to reach the decode tables.
                MonsterData monster = new MonsterData();
                // The placeholders differ by table. For an empty entry at second byte 0x1F, the
                // first table gives "<0x1F>", the second "?", and the third "|0x82|<0x1F>". Hex is
                // written without padding, so 5 appears as "5". A second byte past a table's end
                // throws, and that pair adds nothing.
                if (name[0] == 131)
                {
                    if (monster.decodeTableJP1[name[1]] == "")
                        nameNihongo = nameNihongo + "<0x" + name[1].ToString("X") + ">";
                    else
                        nameNihongo = nameNihongo + monster.decodeTableJP1[name[1]];
                }
                else if (name[0] == 129)
                {
                    if (monster.decodeTableJP2[name[1]] == "")
                        nameNihongo = nameNihongo + "?";
                    else
                        nameNihongo = nameNihongo + monster.decodeTableJP2[name[1]];
                }
                else if (name[0] == 130)
                {
                    if (monster.decodeTableJP3[name[1]] == "")
                        nameNihongo = nameNihongo + "|0x" + name[0].ToString("X") + "|<0x" + name[1].ToString("X") + ">";
                    else
                        nameNihongo = nameNihongo + monster.decodeTableJP3[name[1]];
                }
                else
                    nameNihongo = nameNihongo + "?";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region UsualFunctions
        /// <summary>
        /// Decodes the picture file name into texture; mode is left as Unspecified by every caller
        /// here.
        /// </summary>
        private void openTiles(string name, TextureFormatMode mode = TextureFormatMode.Unspecified)
        {
            try
            {
                // A picture that fails to load leaves no texture, so no earlier one is shown.
                texture = null;
                // The stream is closed as soon as the import returns, so the decoded texture must
                // not need it afterwards.
                using (Stream stream = File.OpenRead(name))
                {
                    OpenImportStream(stream, name, mode);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Picks a serializer for the stream. In Unspecified mode it tries detection from the data
        /// first and falls back to XML metadata only when no format matches.
        /// </summary>
        private void OpenImportStream(Stream stream, string fullPath, TextureFormatMode mode)
        {
            TextureFormatSerializer serializer2 = null;
            MetadataReader metadata = null;
            // An explicit mode uses one reader only, with no fallback.
            if (mode == TextureFormatMode.Format)
                serializer2 = TextureFormatSerializerProvider.FromStream(stream);
            else
            if (mode == TextureFormatMode.Metadata)
            {
                metadata = XmlMetadataReader.Create(stream);
                serializer2 = TextureFormatSerializerProvider.FromMetadata(metadata);
            }
            else
            {
                // unknown mode, let's see...
                serializer2 = TextureFormatSerializerProvider.FromStream(stream);
                // mode records which reader succeeded, so the switch below calls the matching Open
                // or Import.
                mode = TextureFormatMode.Format;

                if (serializer2 == null)
                {
                    metadata = XmlMetadataReader.Create(stream);
                    serializer2 = TextureFormatSerializerProvider.FromMetadata(metadata);
                    mode = TextureFormatMode.Metadata;
                }
            }

            // With no reader, texture stays null from openTiles, so the image box ends up empty.
            if (serializer2 == null)
            {
                MessageBox.Show("Unsupported file format!",
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (metadata != null)
                    metadata.Dispose();
                return;
            }

            switch (mode)
            {
                case TextureFormatMode.Format:
                    SetTexture(serializer2.Open(stream));
                    break;
                case TextureFormatMode.Metadata:
                    // Import is given the folder and base name of the picture, so that it can find
                    // files named after it.
                    SetTexture(serializer2.Import(metadata,
                        Path.GetDirectoryName(fullPath),
                        Path.GetFileNameWithoutExtension(fullPath)));
                    break;
                default:
                    // Should never happen
                    throw new Exception("Should never happen!");
            }

            // The metadata reader is disposed on both the success path and the unsupported path.
            if (metadata != null)
                metadata.Dispose();

            serializer = serializer2;
        }
        /// <summary>
        /// Every picture is treated as a swizzled TIM2 texture. Any other texture type makes the
        /// cast yield null, and the property write throws, which openTiles reports as a warning.
        /// </summary>
        private void SetTexture(TextureFormat tex)
        {
            texture = tex;

            (texture as TIM2Texture).Swizzled = true;
        }
        #endregion
        #region Load Button
        /// <summary>
        /// Shared by the Open Data Folder button and menu item. Cancelling the dialog keeps the
        /// current data.
        /// </summary>
        private void btLoadData_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                DialogResult result = folderBrowserDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    String path = folderBrowserDialog.SelectedPath;
                    InitializeForm(path);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region Closing Button
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #region Information

        /// <summary>
        /// Modal, so the editor is blocked until the About form closes, after which it is released.
        /// </summary>
        private void aboutLicensesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frmAbout = new FormAbout();
            frmAbout.ShowDialog();
            frmAbout.Close();
            frmAbout.Dispose();
        }
        #endregion
        #region KeyDown
        /// <summary>
        /// Moves the grid one row up and shows that record; row 0 stays put.
        /// </summary>
        private void MoveUp(DataGridView dgv)
        {
            try
            {
                if (dgv.RowCount <= 0)
                    return;

                if ((dgv.CurrentRow.Index - 1) >= 0)
                {
                    dgv.CurrentRow.Selected = false;
                    // Both row lookups are made before CurrentCell changes, so each one uses the
                    // old row's index minus one.
                    dgv.Rows[dgv.CurrentRow.Index - 1].Selected = true;
                    dgv.CurrentCell = dgv.Rows[dgv.CurrentRow.Index - 1].Cells[0];
                    // Setting CurrentCell moved CurrentRow, so this is already the new row's
                    // index, equal to the record index.
                    int e = dgv.CurrentRow.Index;
                    FillMonster(e);
                    loadMonster();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Mirror of MoveUp: one row down, and nothing happens on the last row.
        /// </summary>
        private void MoveDown(DataGridView dgv)
        {
            try
            {

                if (dgv.RowCount <= 0)
                    return;

                if ((dgv.CurrentRow.Index + 1) < dgv.Rows.Count)
                {
                    dgv.CurrentRow.Selected = false;
                    dgv.Rows[dgv.CurrentRow.Index + 1].Selected = true;
                    dgv.CurrentCell = dgv.Rows[dgv.CurrentRow.Index + 1].Cells[0];
                    int e = dgv.CurrentRow.Index;
                    FillMonster(e);
                    loadMonster();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Handled is set for every key, so the grid's own key handling does not also act. The
        /// arrows move exactly one row through MoveUp and MoveDown, and other keys do nothing.
        /// </summary>
        private void dgvMonsters_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode.Equals(Keys.Up))
            {
                MoveUp(dgvMonsters);
            }

            if (e.KeyCode.Equals(Keys.Down))
            {
                MoveDown(dgvMonsters);
            }
            e.Handled = true;
        }
        #endregion
        /// <summary>
        /// Copies record e of monsterList into m for display and saving. DefenseX, Evasion,
        /// MagicDefenseX, MagicEvasion, Monster and NameLength are not copied, so m keeps whatever
        /// the loaders last wrote there. An e outside the list throws, which is shown as a warning,
        /// and m is left unchanged.
        /// </summary>
        void FillMonster(int e)
        {
            try
            {
                m.Id = monsterList[e].Id;
                m.Name = monsterList[e].Name;
                m.NameRomanji = monsterList[e].NameRomanji;
                m.Level = monsterList[e].Level;
                m.HP = monsterList[e].HP;
                m.XP = monsterList[e].XP;
                m.Gil = monsterList[e].Gil;
                m.AttackX = monsterList[e].AttackX;
                m.Attack = monsterList[e].Attack;
                m.Accuracy = monsterList[e].Accuracy;
                m.Defense = monsterList[e].Defense;
                m.MagicDefense = monsterList[e].MagicDefense;
                m.SpeedMax = monsterList[e].SpeedMax;
                m.SpeedMin = monsterList[e].SpeedMin;
                m.SpellPower = monsterList[e].SpellPower;
                m.SpecialFlags = monsterList[e].SpecialFlags;
                m.MonsterType = monsterList[e].MonsterType;
                m.Weaknesses = monsterList[e].Weaknesses;
                m.ElementInmunities = monsterList[e].ElementInmunities;
                m.StatusInmunities = monsterList[e].StatusInmunities;
                m.StatusInmunities2 = monsterList[e].StatusInmunities2;
                m.StatusAffinities = monsterList[e].StatusAffinities;
                m.StatusAffinities2 = monsterList[e].StatusAffinities2;
                m.DropRate = monsterList[e].DropRate;
                m.Item1 = monsterList[e].Item1;
                m.Item2 = monsterList[e].Item2;
                m.Item3 = monsterList[e].Item3;
                m.Item4 = monsterList[e].Item4;
                m.Atb = monsterList[e].Atb;
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private string TableNameItem(byte[] item)
        {
            try
            {
                string nameMonsterItem = "";
                MonsterData monster = new MonsterData();
                if (monster.decodeItems[item[0]] == "")
                    nameMonsterItem = "<0x" + item[0].ToString("X") + ">";
                else
                    nameMonsterItem = monster.decodeItems[item[0]];
                return nameMonsterItem;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return "";
            }
        }
        #region btPrevious_Click
        private void btPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops at the first picture; the label counts from 1, so index 0 reads "1 / n".
                if (currentPicture >= 1)
                {
                    currentPicture--;
                    lbTotalPictures.Text = currentPicture + 1 + " / " + monsterPicturesAux.Length;
                    openTiles(monsterPicturesAux[currentPicture]);
                    imageBoxMonster.Image = texture?.GetImage();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region btNext_Click
        private void btNext_Click(object sender, EventArgs e)
        {
            try
            {
                // With three pictures at index 1, Next moves to index 2 and the label reads "3 /
                // 3"; at the last index nothing happens.
                if (currentPicture < monsterPicturesAux.Length - 1)
                {
                    currentPicture++;
                    lbTotalPictures.Text = currentPicture + 1 + " / " + monsterPicturesAux.Length;
                    openTiles(monsterPicturesAux[currentPicture]);
                    imageBoxMonster.Image = texture?.GetImage();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region cbMonsterSet_SelectedIndexChanged
        /// <summary>
        /// Runs whenever the set changes, including when ebootChecker sets it. It enables the
        /// restore button only if a backup of that set exists, and shows ATB only for the
        /// executable set. It then reloads, which does nothing while dataPath is empty.
        /// </summary>
        private void cbMonsterSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Backups are looked for in a backup folder beside the program's assembly.
                string backupPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location)
                    + "\\backup\\";
                switch (cbMonsterSet.SelectedIndex)
                {
                    case 0:
                        if (File.Exists(backupPath + filenameAux))
                            btBackup.Enabled = true;
                        else
                            btBackup.Enabled = false;
                        cbATB.Visible = false;
                        lbATB.Visible = false;
                        break;
                    case 1:
                        if (File.Exists(backupPath + filenameAux2))
                            btBackup.Enabled = true;
                        else
                            btBackup.Enabled = false;
                        cbATB.Visible = false;
                        lbATB.Visible = false;
                        break;
                    case 2:
                        if (File.Exists(backupPath + eboot))
                            btBackup.Enabled = true;
                        else
                            btBackup.Enabled = false;
                        cbATB.Visible = true;
                        lbATB.Visible = true;
                        break;
                }
                InitializeForm(dataPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region GetHexData
        /// <summary>
        /// Packs the controls into the 45 data bytes of a .dat record. A parallel mask marks which
        /// bytes to write, and EditFile overlays them onto the record found by searchMonsterFile.
        /// The byte offsets match those LoadMonsterData reads. Exceptions are shown as a warning
        /// and nothing is written.
        /// </summary>
        private void GetHexData()
        {
            try
            {
                byte[] bytes = new byte[45];
                // A 1 marks a byte to write. Offsets 0 to 37 are all marked, so the file keeps its
                // own bytes at offsets 38 to 44.
                int[] editstatus = new int[45];
                int monsterId = m.Id;
                for (int i = 0; i < 45; i++)
                {
                    switch (i)
                    {
                        case 0:
                            bytes[i] = (byte)nudLevel.Value;
                            editstatus[i] = 1;
                            break;
                        case 4:
                            // The first four bytes of GetBytes are the low 32 bits of the value.
                            // HP 1000 is written as E8 03 00 00 at offsets 1 to 4, the order
                            // LoadMonsterData reads back.
                            byte[] temp_bytesMonster = GetBytes(nudHP.Value);
                            bytes[i - 3] = temp_bytesMonster[0];
                            bytes[i - 2] = temp_bytesMonster[1];
                            bytes[i - 1] = temp_bytesMonster[2];
                            bytes[i] = temp_bytesMonster[3];
                            editstatus[i - 3] = 1;
                            editstatus[i - 2] = 1;
                            editstatus[i - 1] = 1;
                            editstatus[i] = 1;
                            break;
                        case 8:
                            byte[] temp_bytesXP = GetBytes(nudXP.Value);
                            bytes[i - 3] = temp_bytesXP[0];
                            bytes[i - 2] = temp_bytesXP[1];
                            bytes[i - 1] = temp_bytesXP[2];
                            bytes[i] = temp_bytesXP[3];
                            editstatus[i - 3] = 1;
                            editstatus[i - 2] = 1;
                            editstatus[i - 1] = 1;
                            editstatus[i] = 1;
                            break;
                        case 12:
                            byte[] temp_bytesGil = GetBytes(nudGil.Value);
                            bytes[i - 3] = temp_bytesGil[0];
                            bytes[i - 2] = temp_bytesGil[1];
                            bytes[i - 1] = temp_bytesGil[2];
                            bytes[i] = temp_bytesGil[3];
                            editstatus[i - 3] = 1;
                            editstatus[i - 2] = 1;
                            editstatus[i - 1] = 1;
                            editstatus[i] = 1;
                            break;
                        case 13:
                            bytes[i] = (byte)nudHitsAttack.Value;
                            editstatus[i] = 1;
                            break;
                        case 14:
                            bytes[i] = (byte)nudSTR.Value;
                            editstatus[i] = 1;
                            break;
                        case 15:
                            bytes[i] = (byte)nudPercentageAttack.Value;
                            editstatus[i] = 1;
                            break;
                        case 16:
                            bytes[i] = (byte)nudDefense.Value;
                            editstatus[i] = 1;
                            break;
                        case 17:
                            bytes[i] = (byte)nudMagicDefense.Value;
                            editstatus[i] = 1;
                            break;
                        case 18:
                            bytes[i] = (byte)nudMinSpeed.Value;
                            editstatus[i] = 1;
                            break;
                        case 19:
                            bytes[i] = (byte)nudMaxSpeed.Value;
                            editstatus[i] = 1;
                            break;
                        case 20:
                            bytes[i] = (byte)nudSpellPower.Value;
                            editstatus[i] = 1;
                            break;
                        case 21:
                            // Each checked index i sets bit i. Checking entries 1 and 3 gives
                            // 0x0A. The array starts at zero, so every unchecked entry clears its
                            // bit.
                            foreach (var item in clbSpecialFlags2.CheckedIndices)
                            {
                                bytes[i] |= (byte)(1 << ((int)item));
                            }
                            editstatus[i] = 1;
                            break;
                        case 22:
                            foreach (var item in clbType.CheckedIndices)
                            {
                                bytes[i] |= (byte)(1 << ((int)item));
                            }
                            editstatus[i] = 1;
                            break;
                        case 23:
                            foreach (var item in clbElementalInmunities.CheckedIndices)
                            {
                                bytes[i] |= (byte)(1 << ((int)item));
                            }
                            editstatus[i] = 1;
                            break;
                        case 24:
                            foreach (var item in clbWeakness.CheckedIndices)
                            {
                                bytes[i] |= (byte)(1 << ((int)item));
                            }
                            editstatus[i] = 1;
                            break;
                        case 25:
                            foreach (var item in clbStatusAffinities1.CheckedIndices)
                            {
                                bytes[i] |= (byte)(1 << ((int)item));
                            }
                            editstatus[i] = 1;
                            break;
                        case 26:
                            foreach (var item in clbStatusAffinities2.CheckedIndices)
                            {
                                bytes[i] |= (byte)(1 << ((int)item));
                            }
                            editstatus[i] = 1;
                            break;
                        case 27:
                            foreach (var item in clbInmunitiesStatus.CheckedIndices)
                            {
                                bytes[i] |= (byte)(1 << ((int)item));
                            }
                            editstatus[i] = 1;
                            break;
                        case 28:
                            foreach (var item in clbInmunitiesStatus2.CheckedIndices)
                            {
                                bytes[i] |= (byte)(1 << ((int)item));
                            }
                            editstatus[i] = 1;
                            break;
                        case 29:
                            // The raw value goes back to the byte, matching the .dat reader, which
                            // does no code mapping.
                            bytes[i] = (byte)nudDropRate.Value;
                            editstatus[i] = 1;
                            break;
                        case 31:
                            // Only the low two bytes of the index are used. Index 300 is written
                            // as 2C 01 at offsets 30 and 31.
                            byte[] bytesItem1 = GetBytes(cbItem1.SelectedIndex);
                            bytes[i - 1] = bytesItem1[0];
                            bytes[i] = bytesItem1[1];
                            editstatus[i - 1] = 1;
                            editstatus[i] = 1;
                            break;
                        case 33:
                            byte[] bytesItem2 = GetBytes(cbItem2.SelectedIndex);
                            bytes[i - 1] = bytesItem2[0];
                            bytes[i] = bytesItem2[1];
                            editstatus[i - 1] = 1;
                            editstatus[i] = 1;
                            break;
                        case 35:
                            byte[] bytesItem3 = GetBytes(cbItem3.SelectedIndex);
                            bytes[i - 1] = bytesItem3[0];
                            bytes[i] = bytesItem3[1];
                            editstatus[i - 1] = 1;
                            editstatus[i] = 1;
                            break;
                        case 37:
                            byte[] bytesItem4 = GetBytes(cbItem4.SelectedIndex);
                            bytes[i - 1] = bytesItem4[0];
                            bytes[i] = bytesItem4[1];
                            editstatus[i - 1] = 1;
                            editstatus[i] = 1;
                            break;
                    }
                }
                // The record's position depends on the NameLength of every earlier record, so
                // monsterList must come from the file being patched.
                int monsterByte = searchMonsterFile(monsterId, cbMonsterSet.SelectedIndex);
                EditFile(monsterByte, bytes, editstatus, cbMonsterSet.SelectedIndex);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void GetData()
        {
            MonsterData monsterData = new MonsterData();
            try
            {
                monsterData.Accuracy = (int)nudPercentageAttack.Value;
                monsterData.Attack = (int)nudSTR.Value;
                monsterData.AttackX = (int)nudHitsAttack.Value;
                monsterData.Defense = (int)nudDefense.Value;
                monsterData.DropRate = (int)nudDropRate.Value;
                monsterData.Gil = (int)nudGil.Value;
                monsterData.HP = (int)nudHP.Value;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region searchMonsterFile
        /// <summary>
        /// Returns the file offset of the first data byte (Level) of record id in the current .dat
        /// set, using the name lengths stored by LoadMonsterData. Any exception shows a warning and
        /// returns 0.
        /// </summary>
        private int searchMonsterFile(int id, int data=0)
        {
            try
            {
                int address = 0;
                int monsterByteLimit = 45;
                for (int i = 0; i <= id; i++)
                {
                    // Each record takes its name bytes, as its length byte gives them, plus 45 data
                    // bytes plus 1 length byte.
                    address = address + monsterList[i].NameLength + monsterByteLimit + 1;
                }
                // The sum runs through record id itself, so its 45 data bytes are taken back off,
                // and 2 is added for the record count at the head of the file. Example: record 0
                // with an 8-byte name gives 8 + 45 + 1 = 54, then 54 + 2 - 45 = 11. That is 2
                // count bytes, 1 length byte and 8 name bytes, so byte 11 is its Level.
                address = address + 2 - monsterByteLimit;
                return address;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 0;
            }
        }
        #endregion
        #region GetBytes
        /// <summary>
        /// decimal.GetBits gives four words: low, middle, high and flags. Each is turned into bytes
        /// with BitConverter, giving 16 bytes. Callers take the first two or four, the low bits of
        /// the integer part: 1000 starts E8 03 00 00. The sign lives only in the flags word, so it
        /// never reaches those bytes.
        /// </summary>
        public static byte[] GetBytes(decimal dec)
        {
            Int32[] bits = decimal.GetBits(dec);
            List<byte> bytes = new List<byte>();
            foreach (int i in bits)
            {
                bytes.AddRange(BitConverter.GetBytes(i));
            }
            return bytes.ToArray();
        }
        #endregion
        #region EditFile
        /// <summary>
        /// Patches one 45-byte data block of a .dat set. The unchanged file is first copied to the
        /// backup folder. Then only the bytes marked 1 in bytesToEdit are overlaid from monsterByte
        /// on, and the result is written to the main, second and third game copies and to the
        /// edited folder. With debug set, only the test path is chosen for reading. Any exception
        /// is shown as a warning.
        /// </summary>
        private void EditFile(int monsterByte, byte[] monsterBytes, int[] bytesToEdit, int data=0)
        {
            string filename = "";
            string filename2 = "";
            string zukanFile = "";
            string backupFile = "";
            string editedFile = "";
            try
            {
                if (debug)
                {
                    if (data == 0)
                        filename = monsterTESTpath + fileName;
                    else
                        filename = monsterTESTpath + fileName2;
                }
                else
                {
                    if (data == 0)
                    {
                        filename = dataPath + monsterPath + fileName;
                        filename2 = dataPath + monsterPath3 + filename3;
                        zukanFile = dataPath + monsterPath4 + filename5;
                        backupFile = ".\\backup\\" + filenameAux;
                        editedFile = ".\\edited\\" + filenameAux;
                    }
                    else
                    {
                        filename = dataPath + monsterPath + fileName2;
                        filename2 = dataPath + monsterPath2 + filename4;
                        zukanFile = dataPath + monsterPath4 + filename6;
                        backupFile = ".\\backup\\" + filenameAux2;
                        editedFile = ".\\edited\\" + filenameAux2;
                    }
                }
                byte[] bytesFile = File.ReadAllBytes(filename);
                // The backup is replaced on every save, so it holds the file as it was just before
                // the latest save.
                File.WriteAllBytes(backupFile, bytesFile);
                int j = 0;

                // j runs over the 45 record bytes while i runs over the file, starting at the
                // offset searchMonsterFile returned.
                for (int i = monsterByte; i < (monsterByte + 45); i++)
                {
                    if (bytesToEdit[j] == 1)
                        bytesFile[i] = monsterBytes[j];
                    j++;
                }
                // All three game copies receive the same patched bytes of the main copy, so any
                // difference between them is overwritten.
                File.WriteAllBytes(filename, bytesFile);
                File.WriteAllBytes(filename2, bytesFile);
                File.WriteAllBytes(zukanFile, bytesFile);
                File.WriteAllBytes(editedFile, bytesFile);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        #region btSave_Click
        /// <summary>
        /// After confirmation, saves the current monster to the selected set, then reloads from
        /// disk and shows the same record again, so the screen shows what was actually written.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("The monster data for the current monster will be saved to file.", "Save Monster Data", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.OK)
                {
                    string currentDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    string backupPath = @"\backup";
                    string editedPath = @"\edited";
                    // The backup and edited folders are created beside the program's assembly
                    // before either save path writes into them.
                    Directory.CreateDirectory(currentDir + backupPath);
                    Directory.CreateDirectory(currentDir + editedPath);
                    switch (cbMonsterSet.SelectedIndex)
                    {
                        case 0:
                        case 1:
                            GetHexData();
                            break;
                        case 2:
                            EditMonsterEboot(m.Id);
                            break;
                    }
                    // Reloading writes the last parsed record's stats into m but leaves m.Id
                    // alone. FillMonster(m.Id) therefore restores the saved monster before
                    // loadMonster shows it.
                    InitializeForm(dataPath);
                    dgvMonsters.CurrentCell = dgvMonsters.Rows[m.Id].Cells[0];
                    ActiveControl = dgvMonsters;
                    FillMonster(m.Id);
                    loadMonster();
                    // A backup of this set has just been written, so restoring is possible now.
                    btBackup.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        #endregion
        #region DuplicateSpeed
        /// <summary>
        /// Doubles both speed bytes of every executable record, capped at 255: 100 becomes 200 and
        /// 150 becomes 255. The result goes to EBOOT2.BIN, and EBOOT.BIN is only read.
        /// </summary>
        private void DuplicateSpeed()
        {
            try
            {
                string destination = ".\\" + eboot;
                string destination2 = ".\\EBOOT2.BIN";
                int numberOfMonsters = 288;
                int bytesPerMonsterStage1 = 28;
                int l = 0;
                int k = 0;
                int offset = 0;
                int value = 0;
                if (debug)
                    destination = monsterTESTpath + eboot;
                byte[] blocks = File.ReadAllBytes(destination);
                #region Stage1
                foreach (var item in blocks.Skip(address))
                {
                    switch (l)
                    {
                        case 21:
                            // address + l + 28k is the position of the byte being enumerated, so
                            // each speed byte is replaced in place.
                            offset = (address + 21) + (k * bytesPerMonsterStage1);
                            value = Convert.ToInt32(item);
                            value = value * 2;
                            if (value > 255)
                                value = 255;
                            blocks[offset] = (byte)value;
                            break;
                        case 22:
                            offset = (address + 22) + (k * bytesPerMonsterStage1);
                            value = Convert.ToInt32(item);
                            value = value * 2;
                            if (value > 255)
                                value = 255;
                            blocks[offset] = (byte)value;
                            break;
                    }
                    l++;
                    if (l == bytesPerMonsterStage1)
                    {
                        l = 0;
                        k++;
                        if (k == numberOfMonsters)
                            break;
                    }
                }
                #endregion Stage1
                // The original executable is only read; the doubled copy goes beside it.
                File.WriteAllBytes(destination2, blocks);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
        /// <summary>
        /// The button is hidden in the form layout, so this runs only if it is made visible.
        /// </summary>
        private void btSpeed_Click(object sender, EventArgs e)
        {
            DuplicateSpeed();
        }
        #region EditMonsterEboot
        /// <summary>
        /// Writes the controls into record monsterID of all three executable tables. Before that,
        /// the unchanged executable is copied to the backup folder. Afterwards the result is
        /// written to the edited folder and over EBOOT.BIN. Field offsets match
        /// LoadMonsterDataEboot. Any exception shows a warning, and the executable is overwritten
        /// only if nothing failed before the last step.
        /// </summary>
        private void EditMonsterEboot(int monsterID)
        {
            try
            {
                string destination = ".\\" + eboot;
                string destination2 = ".\\edited\\" + eboot;
                string destination4 = ".\\backup\\" + eboot;
                int bytesPerMonsterStage1 = 28;
                int bytesPerMonsterStage2 = 6;
                int bytesPerMonsterStage3 = 10;
                int l = 0;
                int offset = 0;
                int value = 0;
                if (debug)
                {
                    destination = monsterTESTpath + eboot;
                }
                byte[] blocks = File.ReadAllBytes(destination);
                File.WriteAllBytes(destination4, blocks);
                #region Stage1
                // The enumerated byte is not used. The loop only steps l from 0 to 27 and breaks,
                // and each case computes its target from monsterID directly.
                foreach (var item in blocks.Skip(address))
                {
                    switch (l)
                    {
                        case 0:
                            offset = address + (monsterID * bytesPerMonsterStage1);
                            blocks[offset] = (byte)nudLevel.Value;
                            break;
                        case 7:
                            offset = address + 7 + (monsterID * bytesPerMonsterStage1);
                            // HP keeps four bytes at offsets 4 to 7, low byte first.
                            byte[] bytesMonsterHp = GetBytes(nudHP.Value);
                            blocks[offset - 3] = bytesMonsterHp[0];
                            blocks[offset - 2] = bytesMonsterHp[1];
                            blocks[offset - 1] = bytesMonsterHp[2];
                            blocks[offset] = bytesMonsterHp[3];
                            break;
                        case 9:
                            offset = address + 9 + (monsterID * bytesPerMonsterStage1);
                            // Only the low two bytes are written. XP 70000 is stored as 70 11 and
                            // reads back as 4464; the same holds for Gil.
                            byte[] bytesMonsterXP = GetBytes(nudXP.Value);
                            blocks[offset - 1] = bytesMonsterXP[0];
                            blocks[offset] = bytesMonsterXP[1];
                            break;
                        case 11:
                            offset = address + 11 + (monsterID * bytesPerMonsterStage1);
                            byte[] bytesMonsterGil = GetBytes(nudGil.Value);
                            blocks[offset - 1] = bytesMonsterGil[0];
                            blocks[offset] = bytesMonsterGil[1];
                            break;
                        case 12:
                            offset = address + 12 + (monsterID * bytesPerMonsterStage1);
                            blocks[offset] = (byte)nudHitsAttack.Value;
                            break;
                        case 13:
                            offset = address + 13 + (monsterID * bytesPerMonsterStage1);
                            blocks[offset] = (byte)nudSTR.Value;
                            break;
                        case 14:
                            offset = address + 14 + (monsterID * bytesPerMonsterStage1);
                            blocks[offset] = (byte)nudPercentageAttack.Value;
                            break;
                        case 16:
                            offset = address + 16 + (monsterID * bytesPerMonsterStage1);
                            blocks[offset] = (byte)nudDefense.Value;
                            break;
                        case 19:
                            offset = address + 19 + (monsterID * bytesPerMonsterStage1);
                            blocks[offset] = (byte)nudMagicDefense.Value;
                            break;
                        case 21:
                            offset = address + 21 + (monsterID * bytesPerMonsterStage1);
                            blocks[offset] = (byte)nudMinSpeed.Value;
                            break;
                        case 22:
                            offset = address + 22 + (monsterID * bytesPerMonsterStage1);
                            blocks[offset] = (byte)nudMaxSpeed.Value;
                            break;
                        case 23:
                            offset = address + 23 + (monsterID * bytesPerMonsterStage1);
                            // The reverse of loadMonster's mapping: Haste, Normal and Slow become
                            // 8, 16 and 32, and no selection writes 0.
                            switch (cbATB.SelectedIndex)
                            {
                                case 0:
                                    value = 8;
                                    break;
                                case 1:
                                    value = 16;
                                    break;
                                case 2:
                                    value = 32;
                                    break;
                                default:
                                    value = 0;
                                    break;
                            }
                            blocks[offset] = (byte)value;
                            break;
                        case 25:
                            offset = address + 25 + (monsterID * bytesPerMonsterStage1);
                            blocks[offset] = (byte)nudSpellPower.Value;
                            break;
                        case 26:
                            offset = address + 26 + (monsterID * bytesPerMonsterStage1);
                            // The byte is zeroed first, so unchecked entries clear their bits
                            // before the checked ones are set.
                            blocks[offset] = 0;
                            foreach (var item2 in clbSpecialFlags.CheckedIndices)
                            {
                                blocks[offset] |= (byte)(1 << ((int)item2));
                            }
                            break;
                        case 27:
                            offset = address + 27 + (monsterID * bytesPerMonsterStage1);
                            blocks[offset] = 0;
                            foreach (var item2 in clbType.CheckedIndices)
                            {
                                blocks[offset] |= (byte)(1 << ((int)item2));
                            }
                            break;
                    }
                    l++;
                    if (l == bytesPerMonsterStage1)
                    {
                        // l is reset before leaving, so the next table starts at field 0.
                        l = 0;
                        break;
                    }
                }
                #endregion Stage1
                #region Stage2
                foreach (var item in blocks.Skip(address2))
                {
                    switch (l)
                    {
                        case 0:
                            offset = address2 + (monsterID * bytesPerMonsterStage2);
                            blocks[offset] = 0;
                            foreach (var item2 in clbElementalInmunities.CheckedIndices)
                            {
                                blocks[offset] |= (byte)(1 << ((int)item2));
                            }
                            break;
                        case 1:
                            offset = address2 + 1 + (monsterID * bytesPerMonsterStage2);
                            blocks[offset] = 0;
                            foreach (var item2 in clbWeakness.CheckedIndices)
                            {
                                blocks[offset] |= (byte)(1 << ((int)item2));
                            }
                            break;
                        case 2:
                            offset = address2 + 2 + (monsterID * bytesPerMonsterStage2);
                            blocks[offset] = 0;
                            foreach (var item2 in clbStatusAffinities1.CheckedIndices)
                            {
                                blocks[offset] |= (byte)(1 << ((int)item2));
                            }
                            break;
                        case 3:
                            offset = address2 + 3 + (monsterID * bytesPerMonsterStage2);
                            blocks[offset] = 0;
                            foreach (var item2 in clbStatusAffinities2.CheckedIndices)
                            {
                                blocks[offset] |= (byte)(1 << ((int)item2));
                            }
                            break;
                        case 4:
                            offset = address2 + 4 + (monsterID * bytesPerMonsterStage2);
                            blocks[offset] = 0;
                            foreach (var item2 in clbInmunitiesStatus.CheckedIndices)
                            {
                                blocks[offset] |= (byte)(1 << ((int)item2));
                            }
                            break;
                        case 5:
                            offset = address2 + 5 + (monsterID * bytesPerMonsterStage2);
                            blocks[offset] = 0;
                            foreach (var item2 in clbInmunitiesStatus2.CheckedIndices)
                            {
                                blocks[offset] |= (byte)(1 << ((int)item2));
                            }
                            break;
                    }
                    l++;
                    if (l == bytesPerMonsterStage2)
                    {
                        l = 0;
                        break;
                    }
                }
                #endregion Stage2
                #region Stage3
                foreach (var item in blocks.Skip(address3))
                {
                    switch (l)
                    {
                        case 0:
                            offset = address3 + (monsterID * bytesPerMonsterStage3);
                            // The percentage goes back to its code: 5, 25 and 100 become 1, 2 and
                            // 3, and any other value, such as 50, becomes 0.
                            int rate = (int)nudDropRate.Value;
                            switch (rate)
                            {
                                case 5:
                                    value = 1;
                                    break;
                                case 25:
                                    value = 2;
                                    break;
                                case 100:
                                    value = 3;
                                    break;
                                default:
                                    value = 0;
                                    break;
                            }
                            blocks[offset] = (byte)value;
                            break;
                        case 3:
                            offset = address3 + 3 + (monsterID * bytesPerMonsterStage3);
                            // Low two bytes of the list position, written at offsets 2 and 3 of
                            // the drop record.
                            byte[] bytesItem1 = GetBytes(cbItem1.SelectedIndex);
                            blocks[offset - 1] = bytesItem1[0];
                            blocks[offset] = bytesItem1[1];
                            break;
                        case 5:
                            offset = address3 + 5 + (monsterID * bytesPerMonsterStage3);
                            byte[] bytesItem2 = GetBytes(cbItem2.SelectedIndex);
                            blocks[offset - 1] = bytesItem2[0];
                            blocks[offset] = bytesItem2[1];
                            break;
                        case 7:
                            offset = address3 + 7 + (monsterID * bytesPerMonsterStage3);
                            byte[] bytesItem3 = GetBytes(cbItem3.SelectedIndex);
                            blocks[offset - 1] = bytesItem3[0];
                            blocks[offset] = bytesItem3[1];
                            break;
                        case 9:
                            offset = address3 + 9 + (monsterID * bytesPerMonsterStage3);
                            byte[] bytesItem4 = GetBytes(cbItem4.SelectedIndex);
                            blocks[offset - 1] = bytesItem4[0];
                            blocks[offset] = bytesItem4[1];
                            break;
                    }
                    l++;
                    if (l == bytesPerMonsterStage3)
                    {
                        l = 0;
                        break;
                    }
                }
                #endregion Stage3
                // The edited copy is written first, then the executable itself is overwritten.
                File.WriteAllBytes(destination2, blocks);
                File.WriteAllBytes(destination, blocks);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion EditMonsterEboot
        #region RestoreBackup
        /// <summary>
        /// Copies the backup of the selected set over every game copy it was taken from, then
        /// reloads and shows the current record again. For the .dat sets the one backup goes to all
        /// three locations. Any exception, such as a missing backup, is shown as a warning.
        /// </summary>
        private void RestoreBackup()
        {
            try
            {
                string backupPath = ".\\backup\\";
                switch (cbMonsterSet.SelectedIndex)
                {
                    case 0:
                        byte[] blocks3 = File.ReadAllBytes(backupPath + filenameAux);
                        File.WriteAllBytes(dataPath + monsterPath + fileName, blocks3);
                        File.WriteAllBytes(dataPath + monsterPath3 + filename3, blocks3);
                        File.WriteAllBytes(dataPath + monsterPath4 + filename5, blocks3);
                        break;
                    case 1:
                        byte[] blocks2 = File.ReadAllBytes(backupPath + filenameAux2);
                        File.WriteAllBytes(dataPath + monsterPath + fileName2, blocks2);
                        File.WriteAllBytes(dataPath + monsterPath2 + filename4, blocks2);
                        File.WriteAllBytes(dataPath + monsterPath4 + filename6, blocks2);
                        break;
                    case 2:
                        byte[] blocks = File.ReadAllBytes(backupPath + eboot);
                        File.WriteAllBytes(".\\" + eboot, blocks);
                        break;

                }
                InitializeForm(dataPath);
                // The row is reselected by m.Id, which the reload does not change, so the same
                // monster stays on screen.
                dgvMonsters.CurrentCell = dgvMonsters.Rows[m.Id].Cells[0];
                ActiveControl = dgvMonsters;
                FillMonster(m.Id);
                loadMonster();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion RestoreBackup
        private void btBackup_Click(object sender, EventArgs e)
        {
            // Nothing is restored unless the user answers Yes.
            DialogResult result = MessageBox.Show("Would you like to restore a backup of the MonsterFile?", "Restore Backup", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                RestoreBackup();
            }
        }
        private void openRememberedMonster(int id=0)
        {
        }
        #region Eboot Header checker
        /// <summary>
        /// Decides whether the executable set is offered. When EBOOT.BIN exists and passes the
        /// header test, the set is selected and byte 24 picks the table offsets. Otherwise the
        /// first .dat set is selected and the executable entry is removed from the list.
        /// </summary>
        private void ebootChecker()
        {
            try
            {
                if(File.Exists(".\\" + eboot))
                {
                    byte[] bytesFile = File.ReadAllBytes(".\\" + eboot);
                    // The decimal text of bytes 1 to 3 is joined without separators and compared
                    // with a fixed string.
                    string fourCC = bytesFile[1].ToString() + bytesFile[2].ToString() + bytesFile[3].ToString();
                    if (!fourCC.Equals("697670"))
                    {
                        MessageBox.Show("The EBOOT is not decrypted. This will prevent the viewing and editing monsters for original Final Fantasy IV", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Index 0 is selected before entry 2 is removed, so the removed entry is
                        // never the selected one.
                        cbMonsterSet.SelectedIndex = 0;
                        cbMonsterSet.Items.RemoveAt(2);
                    }
                    else
                    {
                        cbMonsterSet.SelectedIndex = 2;
                        // Byte 24 chooses one of three offset sets. Any other value keeps the
                        // field defaults, which equal the 0xC8 set. 0xAC moves all three offsets
                        // 288 bytes lower and 0xB0 moves them 272 bytes lower, so the spacing
                        // between the tables never changes.
                        int switchAdress = Convert.ToInt32(bytesFile[24]);
                        switch (switchAdress)
                        {
                            case 0xAC:
                                address = 2799192;
                                address2 = 2810184;
                                address3 = 2807288;
                                break;
                            case 0xB0:
                                address = 2799208;
                                address2 = 2810200;
                                address3 = 2807304;
                                break;
                            case 0xC8:
                                address = 2799480;
                                address2 = 2810472;
                                address3 = 2807576;
                                break;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("The decrypted EBOOT.BIN file must be placed on the main folder. Without it, viewing and editing monsters for original Final Fantasy IV can't be done.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbMonsterSet.SelectedIndex = 0;
                    cbMonsterSet.Items.RemoveAt(2);
                }
            }
            catch (Exception e)
            {
                // A read failure falls back in the same way as an executable that fails the header
                // test.
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                cbMonsterSet.SelectedIndex = 0;
                cbMonsterSet.Items.RemoveAt(2);
            }
        }
        #endregion Eboot Header checker
    }
}
