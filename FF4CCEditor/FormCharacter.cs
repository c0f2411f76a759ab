/*
 * Reads each game's character start data and level tables from binary files and shows them in an
 * editor form. The stat editors are unlocked only for the original game. ebootChecker runs first:
 * it decides whether the original game entry stays in the game list and picks the table offsets
 * for it. InitializeForm then chooses a loader for the selected game. LoadCharacterDataEboot
 * parses fixed records from EBOOT.BIN, while GetPointers followed by LoadCharacterData parse a
 * story's level and start files under the chosen folder. Either loader fills characterList, which
 * is bound to dgvChar. Picking a row copies that entry into the shared working character c through
 * FillChar, and loadCharacter then pushes c into the controls and calls LoadPicture to decode the
 * portrait.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using Rainbow.ImgLib.Formats;
using Rainbow.ImgLib.Formats.Serialization;
using Rainbow.ImgLib.Formats.Serialization.Metadata;

namespace FF4CCEditor
{
	[SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "The using here is not needed.")]
	public partial class FormCharacter : Form
    {
        #region atributos

        /// <summary>
        /// Root folder chosen by the user. It stays empty until a folder is picked, and
        /// InitializeForm does nothing while it is empty. Every data and picture path is built by
        /// plain string concatenation onto it, which is why the relative folder paths below start
        /// with a backslash.
        /// </summary>
        private string dataPath = "";
        /// <summary>
        /// File name of the game executable. Both ebootChecker and LoadCharacterDataEboot look it
        /// up relative to the working directory, not under dataPath.
        /// </summary>
        private string eboot = "EBOOT.BIN";
        /// <summary>
        /// Order in which the per-character blocks follow each other in the EBOOT level table: the
        /// k-th block belongs to characterList[levelOrder[k]]. Each index from 0 to 12 appears
        /// exactly once, so 13 characters get their own level data; entry 13 is filled afterwards
        /// by taking character 3's lists.
        /// </summary>
        private int[] levelOrder = { 0, 1, 3, 5, 6, 2, 7, 8, 9, 12, 4, 10, 11 };
        /// <summary>
        /// Working copy of the character shown in the controls. FillChar copies a list entry into
        /// it and loadCharacter reads it. The EBOOT parser also writes every parsed field here, so
        /// after a load it holds the last record's values until a row is picked.
        /// </summary>
        private CharacterData c = new CharacterData();
        /// <summary>
        /// Folder under dataPath holding the original game's portrait .tm2 files; LoadPicture
        /// matches file names on face_4_ plus a two-digit id.
        /// </summary>
        private string charPicturesPath = @"\menu\menu_common_4\";
		/// <summary>
		/// Portrait folder for the other stories; LoadPicture matches file names on face_ta_ plus a
		/// two-digit id.
		/// </summary>
		private string charPicturesPathTA = @"\menu\menu_common_ta\";
		/// <summary>
		/// Story folder used by GetPointers and LoadCharacterData. InitializeForm overwrites it and
		/// both file names for every story case before loading, so these starting values only
		/// repeat the prologue case.
		/// </summary>
		private string levelTAYPath = @"\tadat\sp\tadat_00_pro\";
        /// <summary>
        /// Level file name. After a 4-byte skip it holds 40 offsets, and each offset points to that
        /// character's run of 17-byte level records in the same file.
        /// </summary>
        private string levelTAYFile = @"0_level.dat";
        /// <summary>
        /// Start file name. It holds one length-prefixed entry per character with starting level,
        /// cap, HP, MP, handedness and five equipment ids.
        /// </summary>
        private string startTAYFile = @"2_start.dat";

        /// <summary>
        /// Characters of the current game, rebuilt on each load: 33 entries from the EBOOT or 40
        /// from a start file. It is bound straight to dgvChar, so a grid row index is also the
        /// array index, which FillChar relies on.
        /// </summary>
        private CharacterData[] characterList;
        /// <summary>
        /// Item names from a resource, one per line. The position in this list serves directly as
        /// the item id, both when the equipment combos are filled and when loadCharacter selects an
        /// item by id.
        /// </summary>
        private string[] itemNames;
        /// <summary>
        /// Original-game character names, indexed by character id; loaded with the same line split
        /// as the other lists.
        /// </summary>
        private string[] charNames;
        /// <summary>
        /// Story character names, indexed by id. InitializeForm splits the resource again on every
        /// call before moving entries 37 to 40 around, so those swaps do not pile up across
        /// reloads.
        /// </summary>
        private string[] charNamesTA;
        /// <summary>
        /// Spell names, indexed by the spell byte of each story level record. A byte past the end
        /// of the list throws and ends that load.
        /// </summary>
        private string[] spellNames;
        /// <summary>
        /// Offsets into the current level file, one per character slot. GetPointers must fill them
        /// for the current story before LoadCharacterData reads them.
        /// </summary>
        private int[] pointers;

        /// <summary>
        /// Last decoded portrait. SetTexture assigns it, openTiles resets it to null before each
        /// attempt, and LoadPicture turns it into the displayed image.
        /// </summary>
        private TextureFormat texture;
        /// <summary>
        /// Serializer that produced the last decoded texture; OpenImportStream assigns it only
        /// after decoding got that far.
        /// </summary>
        private TextureFormatSerializer serializer;

        /// <summary>
        /// How OpenImportStream looks for a serializer: from the raw file bytes, from an XML
        /// metadata description, or by trying the first route and then the second.
        /// </summary>
        private enum TextureFormatMode
        {
            Format,
            Metadata,
            Unspecified
        }

        /// <summary>
        /// Whether a usable EBOOT was found. When false, the first game entry is removed from
        /// cbGameSelect, so every later list index is one lower than the numbering that
        /// InitializeForm's switch and LoadPicture's checks use.
        /// </summary>
        private bool ebootPresent = true;
        /// <summary>
        /// Start offset of the 33 fixed 32-byte character records in the EBOOT. The default equals
        /// the offset ebootChecker picks for revision byte 0xC8, and it also stays in place for any
        /// revision byte it does not know.
        /// </summary>
        private int address = 0x27EE80;
        /// <summary>
        /// Start offset of the EBOOT level table. In all three known revisions it lies 0x5450 bytes
        /// after address; for example, 0x2842D0 - 0x27EE80 = 0x5450.
        /// </summary>
        private int address2 = 0x2842D0;

        #endregion atributos

        #region constructor
        /// <summary>
        /// Builds the controls, settles the EBOOT state, then loads path. The order matters,
        /// because ebootChecker sets the selected game entry and the table offsets that
        /// InitializeForm reads. The SelectedIndexChanged event raised inside ebootChecker runs
        /// InitializeForm while dataPath is still empty, which loads nothing, so the real first
        /// load is the call that follows.
        /// </summary>
        public FormCharacter(string path)
        {
            InitializeComponent();
            ebootChecker ();
            InitializeForm(path);
        }

        #endregion constructor

        #region metodos
        /// <summary>
        /// Reloads everything for the selected game entry from path; an empty path does nothing. It
        /// re-reads the name lists from resources and locks most editors. The game index then picks
        /// a loader, and only the original-game case unlocks the stat editors. Finally it binds the
        /// result to dgvChar and refills the equipment combos. Each loader shows its own errors, so
        /// binding still runs on whatever characterList holds afterwards.
        /// </summary>
        private void InitializeForm(string path)
        {
			try
			{
                if (path != "")
                {
                    // Stored before any loader runs, because GetPointers, LoadCharacterData and
                    // LoadPicture all build their paths from it.
                    dataPath = path;
                    // Each list is split on Environment.NewLine with empty entries kept, so line n
                    // of the resource is index n and a blank line still takes its slot.
                    charNames = FF4CCEditor.Properties.Resources.FF4CCChars.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    itemNames = FF4CCEditor.Properties.Resources.FF4CCitems.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    charNamesTA = FF4CCEditor.Properties.Resources.FF4CCCharsTA.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    spellNames = FF4CCEditor.Properties.Resources.FF4CCSpells.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    // Rotates names 38, 39 and 40 one step: if they held A, B and C, they now hold
                    // B, C and A.
                    string name = charNamesTA[38];
                    charNamesTA[38] = charNamesTA[39];
                    charNamesTA[39] = charNamesTA[40];
                    charNamesTA[40] = name;
                    // Defaults for the story files: the level cap stays editable, while stats,
                    // hand counts, initial XP and the level table are locked. The EBOOT case below
                    // reverses each of these settings.
                    nudLevelCap.ReadOnly = false;
                    nudTotalLeft.ReadOnly = true;
                    nudTotalRight.ReadOnly = true;
                    dgvLevelTable.Enabled = false;
                    nudIXP.ReadOnly = true;
                    nudSTR.ReadOnly = true;
                    nudSPD.ReadOnly = true;
                    nudSTM.ReadOnly = true;
                    nudINT.ReadOnly = true;
                    nudSPR.ReadOnly = true;

                    // Game index as shown in the list. Without an EBOOT the first entry was
                    // removed, so adding one maps each remaining entry back to the numbering the
                    // switch expects; for example, list index 0 then means case 1, the prologue.
                    int cgs = cbGameSelect.SelectedIndex;

                    if (ebootPresent == false)
                    {
                        cgs++;
                    }

                    // Case 0 reads the EBOOT. Every other case points levelTAYPath and both file
                    // names at one story folder and then calls GetPointers before
                    // LoadCharacterData, because the latter reads the offsets the former fills. An
                    // index with no case loads nothing and keeps the previous characterList.
                    switch (cgs)
                    {
                        case 0:
                            LoadCharacterDataEboot();
                            LoadCharacterDataEboot();
                            // The EBOOT loader fixes every level cap at 99, so the cap is locked
                            // here while the stats, hand counts, initial XP and level table open
                            // up for editing.
                            nudLevelCap.ReadOnly = true;
                            nudTotalLeft.ReadOnly = false;
                            nudTotalRight.ReadOnly = false;
                            dgvLevelTable.Enabled = true;
                            nudIXP.ReadOnly = false;
                            nudSTR.ReadOnly = false;
                            nudSPD.ReadOnly = false;
                            nudSTM.ReadOnly = false;
                            nudINT.ReadOnly = false;
                            nudSPR.ReadOnly = false;
                            break;
                        // Prologue folder. Each story case resets all three fields, because an
                        // earlier story such as Edward's leaves different file names behind.
                        case 1:
                            levelTAYPath = @"\tadat\sp\tadat_00_pro\";
                            levelTAYFile = @"0_level.dat";
                            startTAYFile = @"2_start.dat";
                            GetPointers();
                            LoadCharacterData();
                            break;
                        case 2:
                            levelTAYPath = @"\tadat\sp\tadat_01_ryd\";
                            levelTAYFile = @"0_level.dat";
                            startTAYFile = @"2_start.dat";
                            GetPointers();
                            LoadCharacterData();
                            break;
                        case 3:
                            levelTAYPath = @"\tadat\sp\tadat_02_yan\";
                            levelTAYFile = @"0_level.dat";
                            startTAYFile = @"2_start.dat";
                            GetPointers();
                            LoadCharacterData();
                            break;
                        case 4:
                            levelTAYPath = @"\tadat\sp\tadat_03_pal\";
                            levelTAYFile = @"0_level.dat";
                            startTAYFile = @"2_start.dat";
                            GetPointers();
                            LoadCharacterData();
                            break;
                        case 5:
                            levelTAYPath = @"\tadat\sp\tadat_04_edg\";
                            levelTAYFile = @"0_level.dat";
                            startTAYFile = @"2_start.dat";
                            GetPointers();
                            LoadCharacterData();
                            break;
                        case 6:
                            levelTAYPath = @"\tadat\sp\tadat_05_pol\";
                            levelTAYFile = @"0_level.dat";
                            startTAYFile = @"2_start.dat";
                            GetPointers();
                            LoadCharacterData();
                            break;
                        case 7:
                            // This story stores its level and start data under different file
                            // numbers. It also swaps names 37 and 40: after the earlier rotation,
                            // slot 37 gets the name that started at 38 and slot 40 the name that
                            // started at 37.
                            levelTAYPath = @"\tadat\sp\tadat_06_gil\";
                            levelTAYFile = @"1_level.dat";
                            startTAYFile = @"4_start.dat";
                            name = charNamesTA[37];
                            charNamesTA[37] = charNamesTA[40];
                            charNamesTA[40] = name;
                            GetPointers();
                            LoadCharacterData();
                            break;
                        case 8:
                            levelTAYPath = @"\tadat\sp\tadat_07_cai\";
                            levelTAYFile = @"0_level.dat";
                            startTAYFile = @"2_start.dat";
                            GetPointers();
                            LoadCharacterData();
                            break;
                        case 9:
                            levelTAYPath = @"\tadat\sp\tadat_08_gol\";
                            levelTAYFile = @"0_level.dat";
                            startTAYFile = @"2_start.dat";
                            GetPointers();
                            LoadCharacterData();
                            break;
                        case 10:
                            levelTAYPath = @"\tadat\sp\tadat_09_enda\";
                            levelTAYFile = @"0_level.dat";
                            startTAYFile = @"2_start.dat";
                            GetPointers();
                            LoadCharacterData();
                            break;
                        case 11:
                            levelTAYPath = @"\tadat\sp\tadat_10_endb\";
                            levelTAYFile = @"0_level.dat";
                            startTAYFile = @"2_start.dat";
                            GetPointers();
                            LoadCharacterData();
                            break;
                        case 12:
                            levelTAYPath = @"\tadat\sp\tadat_11_endc\";
                            levelTAYFile = @"0_level.dat";
                            startTAYFile = @"2_start.dat";
                            GetPointers();
                            LoadCharacterData();
                            break;
                        case 13:
                            levelTAYPath = @"\tadat\sp\tadat_12_endd\";
                            levelTAYFile = @"0_level.dat";
                            startTAYFile = @"2_start.dat";
                            GetPointers();
                            LoadCharacterData();
                            break;
                        default:
                            break;
                    }
                    // Row i of the grid is characterList[i]. Every column except Name is hidden,
                    // and the remaining column fills the width.
                    dgvChar.DataSource = characterList;
                    dgvChar.ReadOnly = true;
                    for(int i = 0; i < dgvChar.Columns.Count; i++)
                    {
                        dgvChar.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        if (dgvChar.Columns[i].Name != "Name")
                        {
                            dgvChar.Columns[i].Visible = false;
                        }
                    }
                    // Cleared first because InitializeForm runs again on every game change and
                    // folder pick, and the lists would otherwise grow each time. Each combo then
                    // gets the whole item list in resource order, so its SelectedIndex equals the
                    // item id.
                    cbRightHand.Items.Clear();
                    cbLeftHand.Items.Clear();
                    cbHead.Items.Clear();
                    cbArmor.Items.Clear();
                    cbArms.Items.Clear();
                    foreach(string item in itemNames)
                    {
                        cbRightHand.Items.Add(item);
                        cbLeftHand.Items.Add(item);
                        cbHead.Items.Add(item);
                        cbArmor.Items.Add(item);
                        cbArms.Items.Add(item);
                    }
                }
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
        }

        /// <summary>
        /// Reads the 40 character offsets of the current story's level file by skipping the first 4
        /// bytes and grouping the next 160 bytes into 4-byte values. For example, bytes A4 00 00 00
        /// at offsets 4 to 7 give pointers[0] = 164 on a little-endian host. If the file is
        /// shorter, the remaining slots stay 0. A file that cannot be read is reported and leaves
        /// pointers as it was, since the new array is created only after the read succeeds.
        /// </summary>
        private void GetPointers()
        {
			try
			{
				string path = dataPath + levelTAYPath + levelTAYFile;
				const int size = 40;
				const int limit = 4;
				int j = 0;
				int k = 0;
				byte[] addr = new byte[limit];
                byte[] dataOri = File.ReadAllBytes(path);

				// A fresh array per story, so offsets from the previous story never linger in
				// slots this file does not reach.
				pointers = new int[size];

                // j walks from 0 to 3 inside each value and k counts finished values. The loop
                // stops after the 40th value, so record data after the table is never read as
                // offsets.
                foreach (byte b in dataOri.Skip(4))
				{
				    switch(j)
				    {
				        case 0:
				        case 1:
				        case 2:
				        case 3:
						    	// Bytes are stored in file order and BitConverter reads them in
						    	// host byte order, so on a little-endian machine the first byte is
						    	// the lowest.
						    	addr[Math.Abs(j)] = b;
						    	if(j == 3)
						    	{
									Enumerable.Reverse(addr);
									pointers[k] = BitConverter.ToInt32(addr, 0);
									
									for(int i = 0; i < limit; i++)
									{
										addr[i] = 0;
									}
								}
				            break;
				    }

				    j++;

				    if (j == limit)
				    {
						j = 0;
						k++;
				        if (k == size)
				        {
							break;
				        }
				    }
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
        }

		/// <summary>
		/// Builds 40 characters for one story from two files. The start file supplies each
		/// character's starting level, cap, HP, MP, handedness and five equipment ids. The level
		/// file, at pointers[j], supplies 99 records of 17 bytes per character. The shown stats and
		/// starting XP are then copied from the record for the starting level. Any exception, such
		/// as a short file, stops the load and leaves the entries built so far in characterList.
		/// </summary>
		private void LoadCharacterData()
		{
			try
			{
				string path = dataPath + levelTAYPath + levelTAYFile;
                string pathSta = dataPath + levelTAYPath + startTAYFile;
				// 40 characters, 99 level records each, 17 bytes per level record and 33 fixed
				// bytes per start entry.
				int size = 40;
                int size2 = 99;
                int limit = 17;
                int limitTY = 33;
                int i = 0;
                int j = 0;
                int k = 0;
                int l = 0;
                int m = 0;
                int n = 0;
				byte[] addr = new byte[4];
				byte[] dataOri = File.ReadAllBytes(path);
				byte[] dataOriSta = File.ReadAllBytes(pathSta);

                // A new array per load. Entries are created only as the loop reaches them, so
                // after a failure the later slots stay null.
                characterList = new CharacterData[size];

                // Byte 1 of the start file gives the length of a header that follows it, so the
                // first entry's length byte sits at n + 2.
                n = Convert.ToInt32(dataOriSta[1]);

                m = n + 2;

				for (j = 0; j < size; j++)
                {
                    if (characterList[j] == null)
                    {
                        characterList[j] = new CharacterData();
                    }

                    // Each entry starts with a length byte followed by that many bytes of variable
                    // data, which are skipped here; m then points at the first of the 33 fixed
                    // bytes. Example: with n = 3, m starts at 5. If byte 5 holds 4, the fixed part
                    // starts at 10 and the next entry's length byte is at 43.
                    m = m + Convert.ToInt32(dataOriSta[m]) + 1;

                    i = 0;

                    // i is the offset within the 33 fixed bytes: 8 is hand, 9 the starting level
                    // and 10 the level cap. Two-byte HP, MP, right hand, left hand, head, armor
                    // and arms start at 11, 13, 15, 17, 19, 21 and 23. Offsets 0 to 7 and 25 to 32
                    // are not read.
                    for (int a = m; a < m + limitTY; i++, a++ )
                    {
						switch (i)
						{
							case 8:
                                characterList[j].Hand = Convert.ToInt32(dataOriSta[a]);
								break;
							case 9:
                                characterList[j].Level = Convert.ToInt32(dataOriSta[a]);
								break;
							case 10:
                                characterList[j].LevelCap = Convert.ToInt32(dataOriSta[a]);
								break;
							case 11:
							case 12:
                                // Two-byte field: byte 0 and then byte 1 go into the zeroed
                                // buffer, so E8 03 gives 1000 on a little-endian host. The buffer
                                // is zeroed again afterwards so the next field's upper bytes stay
                                // 0.
                                addr[Math.Abs(i - 11)] = dataOriSta[a];
                                if (i == 12)
                                {
									Enumerable.Reverse(addr);
                                    characterList[j].Hp = BitConverter.ToInt32(addr, 0);
									for (int z = 0; z < 4; z++)
									{
										addr[z] = 0;
									}
								}
								break;
							case 13:
							case 14:
                                addr[Math.Abs(i - 13)] = dataOriSta[a];
                                if (i == 14)
                                {
									Enumerable.Reverse(addr);
                                    characterList[j].Mp = BitConverter.ToInt32(addr, 0);
									for (int z = 0; z < 4; z++)
									{
										addr[z] = 0;
									}
								}
								break;
							case 15:
							case 16:
                                addr[Math.Abs(i - 15)] = dataOriSta[a];
                                if (i == 16)
                                {
									Enumerable.Reverse(addr);
                                    characterList[j].RightHand = BitConverter.ToInt32(addr, 0);
									for (int z = 0; z < 4; z++)
									{
										addr[z] = 0;
									}
								}
								break;
							case 17:
							case 18:
                                addr[Math.Abs(i - 17)] = dataOriSta[a];
                                if (i == 18)
                                {
									Enumerable.Reverse(addr);
                                    characterList[j].LeftHand = BitConverter.ToInt32(addr, 0);
									for (int z = 0; z < 4; z++)
									{
										addr[z] = 0;
									}
								}
								break;
							case 19:
							case 20:
                                addr[Math.Abs(i - 19)] = dataOriSta[a];
                                if (i == 20)
                                {
									Enumerable.Reverse(addr);
                                    characterList[j].Head = BitConverter.ToInt32(addr, 0);
									for (int z = 0; z < 4; z++)
									{
										addr[z] = 0;
									}
								}
								break;
							case 21:
							case 22:
                                addr[Math.Abs(i - 21)] = dataOriSta[a];
                                if (i == 22)
                                {
									Enumerable.Reverse(addr);
                                    characterList[j].Armor = BitConverter.ToInt32(addr, 0);
									for (int z = 0; z < 4; z++)
									{
										addr[z] = 0;
									}
								}
								break;
							case 23:
							case 24:
                                addr[Math.Abs(i - 23)] = dataOriSta[a];
                                if (i == 24)
                                {
									Enumerable.Reverse(addr);
                                    characterList[j].Arms = BitConverter.ToInt32(addr, 0);
									for (int z = 0; z < 4; z++)
									{
										addr[z] = 0;
									}
								}
								break;
							default:
								break;
						}
                    }

                    // Steps past the fixed part so the next pass lands on the next entry's length
                    // byte.
                    m = m + limitTY;

                    // Prepares this character's Levels before any record is written into it.
                    characterList[j].levelSetTAY();

                    // Records start at this character's offset from GetPointers and are read in
                    // 17-byte steps. Bytes 0 to 3 are min and max HP and MP, 4 to 7 XP, 8 to 12
                    // the five stats, 13 a spell index, and 14 to 16 are not used.
                    foreach (byte b in dataOri.Skip(pointers[j]))
					{
						switch(k)
						{
							case 0:
                                characterList[j].Levels[l].MinHP = Convert.ToInt32(b);
								break;
							case 1:
                                characterList[j].Levels[l].MaxHP = Convert.ToInt32(b);
								break;
							case 2:
                                characterList[j].Levels[l].MinMP = Convert.ToInt32(b);
								break;
							case 3:
                                characterList[j].Levels[l].MaxMP = Convert.ToInt32(b);
								break;
							case 4:
							case 5:
							case 6:
							case 7:
								addr[Math.Abs(k - 4)] = b;
								if(k == 7)
								{
									Enumerable.Reverse(addr);
                                    // Four-byte XP in host byte order. The buffer is zeroed
                                    // afterwards so the next character's two-byte start fields do
                                    // not pick up leftover high bytes.
                                    characterList[j].Levels[l].XP1 = BitConverter.ToInt32(addr, 0);
									for (int z = 0; z < 4; z++)
									{
										addr[z] = 0;
									}
								}
								break;
				            case 8:
                                characterList[j].Levels[l].Str = Convert.ToInt32(b);
                                break;
				            case 9:
                                characterList[j].Levels[l].Spd = Convert.ToInt32(b);
				                break;
				            case 10:
                                characterList[j].Levels[l].Stm = Convert.ToInt32(b);
				                break;
				            case 11:
                                characterList[j].Levels[l].Intl = Convert.ToInt32(b);
				                break;
				            case 12:
                                characterList[j].Levels[l].Spr = Convert.ToInt32(b);
                                break;
                            case 13:
                                // The byte is an index into spellNames. An index past the end
                                // throws, which ends the whole load with the entries built so far.
                                characterList[j].Levels[l].Spell = spellNames[Convert.ToInt32(b)];
                                break;
                            case 14:
                                break;
                            case 15:
                                break;
                            case 16:
                                break;
						}

						k++;

						// After each 17th byte, the record is stamped with level l + 1, so record
						// 0 is level 1. After 99 records, l and k are both 0 again for the next
						// character, and the rest of the file past this run is ignored.
						if (k == limit)
						{
							k = 0;
                            characterList[j].Levels[l].Level = l + 1;
							l++;
							if (l == size2)
							{
								l = 0;
								break;
							}
						}
					}
                    // Id equals the array slot, and the name comes from the same slot of
                    // charNamesTA after the swaps InitializeForm made.
                    characterList[j].Id = j;
                    characterList[j].Name = charNamesTA[j];

                    // The shown stats come from the record for the starting level; a starting
                    // level of 10 reads Levels[9]. A level byte of 0 gives index -1, which throws
                    // and ends the load.
                    characterList[j].Str = characterList[j].Levels[characterList[j].Level - 1].Str;
                    characterList[j].Spd = characterList[j].Levels[characterList[j].Level - 1].Spd;
                    characterList[j].Stm = characterList[j].Levels[characterList[j].Level - 1].Stm;
                    characterList[j].Intl = characterList[j].Levels[characterList[j].Level - 1].Intl;
                    characterList[j].Spr = characterList[j].Levels[characterList[j].Level - 1].Spr;
                    characterList[j].XP1 = characterList[j].Levels[characterList[j].Level - 1].XP1;

                    // The start file holds no hand counts, so any equipped hand item gets a count
                    // of 1.
                    if (characterList[j].RightHand != 0)
                    {
                        characterList[j].TotalRightHand = 1;
                    }

                    if (characterList[j].LeftHand != 0)
                    {
                        characterList[j].TotalLeftHand = 1;
                    }
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

        /// <summary>
        /// Reads the original game from EBOOT.BIN in two passes. The first pass takes 33 fixed
        /// 32-byte records starting at address. The second walks the level table at address2,
        /// character by character in levelOrder. For each character it reads one 16-byte record per
        /// level from its starting level up to 99; levels 71 to 78 go into LevelTable and all other
        /// levels into Levels. The record count depends on each starting level, so the first pass
        /// must finish before the second.
        /// </summary>
        private void LoadCharacterDataEboot()
        {
			try
			{
				// Relative to the working directory, the same location ebootChecker examined.
				string path = @".\" + eboot;
				int size = 33;
				int limit = 32;
				int i = 0;
                int j = 0;
                int k = 0;
				byte[] addr = new byte[4];
				byte[] dataOri = File.ReadAllBytes(path);

                // One slot per fixed record.
                characterList = new CharacterData[size];

                // Record layout: byte 0 level, 1 hand, two-byte HP at 2 and MP at 4, and one byte
                // each for the five stats at 6 to 10; byte 11 is not read. A four-byte XP field
                // sits at 12. From 16 to 29 come two-byte fields: right hand item, right hand
                // count, left hand item, left hand count, head, armor and arms. Bytes 30 and 31
                // are not read.
                foreach (byte b in dataOri.Skip(address))
				{
                    if (characterList[j] == null)
                    {
                        characterList[j] = new CharacterData();
                    }
					switch(i)
					{
						case 0:
                            // Every field goes both to the list entry and to c. Only the list
                            // entry matters later, because FillChar overwrites c when a row is
                            // picked.
                            c.Level = Convert.ToInt32(b);
                            characterList[j].Level = Convert.ToInt32(b);
							break;
						case 1:
                            c.Hand = Convert.ToInt32(b);
                            characterList[j].Hand = Convert.ToInt32(b);
							break;
						case 2:
						case 3:
							addr[Math.Abs(i - 2)] = b;
							if(i == 3)
							{
								Enumerable.Reverse(addr);
                                c.Hp = BitConverter.ToInt32(addr, 0);
                                characterList[j].Hp = BitConverter.ToInt32(addr, 0);
								
								for(int z = 0; z < 4; z++)
								{
									addr[z] = 0;
								}
							}
							break;
						case 4:
						case 5:
							addr[Math.Abs(i - 4)] = b;
							if(i == 5)
							{
								Enumerable.Reverse(addr);
                                c.Mp = BitConverter.ToInt32(addr, 0);
                                characterList[j].Mp = BitConverter.ToInt32(addr, 0);
								
								for(int z = 0; z < 4; z++)
								{
									addr[z] = 0;
								}
							}
							break;
			            case 6:
                            c.Str = Convert.ToInt32(b);
                            characterList[j].Str = Convert.ToInt32(b);
			                break;
			            case 7:
                            c.Spd = Convert.ToInt32(b);
                            characterList[j].Spd = Convert.ToInt32(b);
			                break;
			            case 8:
                            c.Stm = Convert.ToInt32(b);
                            characterList[j].Stm = Convert.ToInt32(b);
			                break;
			            case 9:
                            c.Intl = Convert.ToInt32(b);
                            characterList[j].Intl = Convert.ToInt32(b);
			                break;
			            case 10:
                            c.Spr = Convert.ToInt32(b);
                            characterList[j].Spr = Convert.ToInt32(b);
                            break;
                        case 12:
                        case 13:
                        case 14:
                        case 15:
                            // Four-byte XP in host byte order. Zeroing afterwards keeps the
                            // following two-byte fields from inheriting its upper bytes.
                            addr[Math.Abs(i - 12)] = b;
                            if (i == 15)
                            {
                                Enumerable.Reverse(addr);
                                c.XP1 = BitConverter.ToInt32(addr, 0);
                                characterList[j].XP1 = BitConverter.ToInt32(addr, 0);
                                for (int z = 0; z < 4; z++)
                                {
                                    addr[z] = 0;
                                }
                            }
                            break;
                        case 16:
                        case 17:
                            addr[Math.Abs(i - 16)] = b;
                            if (i == 17)
                            {
                                Enumerable.Reverse(addr);
                                c.RightHand = BitConverter.ToInt32(addr, 0);
                                characterList[j].RightHand = BitConverter.ToInt32(addr, 0);
                                for (int z = 0; z < 4; z++)
                                {
                                    addr[z] = 0;
                                }
                            }
                            break;
                        case 18:
                        case 19:
                            addr[Math.Abs(i - 18)] = b;
                            if (i == 19)
                            {
                                Enumerable.Reverse(addr);
                                // Hand counts come from the file here, unlike the story loader,
                                // which derives them from whether an item is equipped.
                                c.TotalRightHand = BitConverter.ToInt32(addr, 0);
                                characterList[j].TotalRightHand = BitConverter.ToInt32(addr, 0);
                                for (int z = 0; z < 4; z++)
                                {
                                    addr[z] = 0;
                                }
                            }
                            break;
                        case 20:
                        case 21:
                            addr[Math.Abs(i - 20)] = b;
                            if (i == 21)
                            {
                                Enumerable.Reverse(addr);
                                c.LeftHand = BitConverter.ToInt32(addr, 0);
                                characterList[j].LeftHand = BitConverter.ToInt32(addr, 0);
                                for (int z = 0; z < 4; z++)
                                {
                                    addr[z] = 0;
                                }
                            }
                            break;
                        case 22:
                        case 23:
                            addr[Math.Abs(i - 22)] = b;
                            if (i == 23)
                            {
                                Enumerable.Reverse(addr);
                                c.TotalLeftHand = BitConverter.ToInt32(addr, 0);
                                characterList[j].TotalLeftHand = BitConverter.ToInt32(addr, 0);
                                for (int z = 0; z < 4; z++)
                                {
                                    addr[z] = 0;
                                }
                            }
                            break;
                        case 24:
                        case 25:
                            addr[Math.Abs(i - 24)] = b;
                            if (i == 25)
                            {
                                Enumerable.Reverse(addr);
                                c.Head = BitConverter.ToInt32(addr, 0);
                                characterList[j].Head = BitConverter.ToInt32(addr, 0);
                                for (int z = 0; z < 4; z++)
                                {
                                    addr[z] = 0;
                                }
                            }
                            break;
                        case 26:
                        case 27:
                            addr[Math.Abs(i - 26)] = b;
                            if (i == 27)
                            {
                                Enumerable.Reverse(addr);
                                c.Armor = BitConverter.ToInt32(addr, 0);
                                characterList[j].Armor = BitConverter.ToInt32(addr, 0);
                                for (int z = 0; z < 4; z++)
                                {
                                    addr[z] = 0;
                                }
                            }
                            break;
                        case 28:
                        case 29:
                            addr[Math.Abs(i - 28)] = b;
                            if (i == 29)
                            {
                                Enumerable.Reverse(addr);
                                c.Arms = BitConverter.ToInt32(addr, 0);
                                characterList[j].Arms = BitConverter.ToInt32(addr, 0);
                                for (int z = 0; z < 4; z++)
                                {
                                    addr[z] = 0;
                                }
                            }
                            break;
                        case 30:
                            break;
                        case 31:
                            break;
					}

					i++;

					// At the end of each 32-byte record, the entry gets its id, a fixed cap of 99
					// and its name by slot. The pass stops after the 33rd record.
					if (i == limit)
					{
						i = 0;
                        characterList[j].Id = j;
                        characterList[j].LevelCap = 99;
                        if (j < 33)
                        {
                            characterList[j].Name = charNames[j];
                        }
                        else
                        {
                            characterList[j].Name = "????";
                        }
						j++;
						if (j == size)
						{
							break;
						}
					}
				}

                // Second pass: j is the character being filled, lev the 1-based record number
                // within its block, k the number of finished blocks, and levelCnt the game level
                // that the current record describes.
                int levelCnt = 0;
                i = 0;
                j = 0;

                int lev = 1;
                // A character starting at level L has records for levels L to 99, so its block
                // holds aux + 1 = 100 - L records. For example, L = 10 gives 90 records of 16
                // bytes each.
                int aux = 99 - characterList[j].Level;
                size = 13;
                limit = 16;

                // The first block belongs to character 0, which is also levelOrder[0].
                characterList[j].levelSet();

				foreach (byte b in dataOri.Skip(address2))
				{
					// levelCnt = lev + L - 1. For a character starting at 10, record 1 describes
					// level 10 and record 62 describes level 71.
					levelCnt = lev + characterList[j].Level - 1;

					switch(i)
					{
						case 0:
                            // Records are stored at lev - 1, so Levels[0] holds the starting
                            // level, not level 1.
                            characterList[j].Levels[lev - 1].MinHP = Convert.ToInt32(b);
							break;
						case 1:
                            characterList[j].Levels[lev - 1].MaxHP = Convert.ToInt32(b);
							break;
						case 2:
                            characterList[j].Levels[lev - 1].MinMP = Convert.ToInt32(b);
							break;
						case 3:
                            characterList[j].Levels[lev - 1].MaxMP = Convert.ToInt32(b);
							break;
						case 4:
						case 5:
						case 6:
						case 7:
							// Four-byte XP in host byte order. The buffer is not zeroed here, and
							// every byte is overwritten by the next record's XP.
							addr[Math.Abs(i - 4)] = b;
							if(i == 7)
							{
								Enumerable.Reverse(addr);
                                characterList[j].Levels[lev - 1].XP1 = BitConverter.ToInt32(addr, 0);
							}
							break;
						case 8:
							// For game levels 71 to 78, the stat byte is signed and goes to
							// LevelTable slot levelCnt - 71; level 71 lands in slot 0. Every other
							// level keeps it in Levels as an unsigned byte.
							switch(levelCnt)
							{
								case 71:
									// The two XOR steps cancel, and so do the increment and
									// decrement. The net effect is to read the byte as a signed
									// two's-complement value: 254 becomes -2 and 128 becomes -128.
									if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[0].Str = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[0].Str = Convert.ToInt32(b);
                                    }
                                    break;
								case 72:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[1].Str = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[1].Str = Convert.ToInt32(b);
                                    }
                                    break;
								case 73:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[2].Str = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[2].Str = Convert.ToInt32(b);
                                    }
                                    break;
								case 74:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[3].Str = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[3].Str = Convert.ToInt32(b);
                                    }
                                    break;
								case 75:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[4].Str = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[4].Str = Convert.ToInt32(b);
                                    }
                                    break;
								case 76:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[5].Str = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[5].Str = Convert.ToInt32(b);
                                    }
                                    break;
								case 77:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[6].Str = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[6].Str = Convert.ToInt32(b);
                                    }
                                    break;
								case 78:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[7].Str = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[7].Str = Convert.ToInt32(b);
                                    }
                                    break;
								default:
                                    // Any level outside 71 to 78 stores the plain byte, 0 to 255.
                                    characterList[j].Levels[lev - 1].Str = Convert.ToInt32(b);
									break;
							}

							// Levels 71 to 78 keep this stat only in LevelTable, so the matching
							// Levels row shows 0 for it.
							if(levelCnt >= 71 && levelCnt <= 78)
							{
                                characterList[j].Levels[lev - 1].Str = 0;
							}

							break;
						case 9:
							switch(levelCnt)
							{
								// Speed uses the same split and signed read as strength: levels 71
								// to 78 go to LevelTable, all others to Levels.
								case 71:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[0].Spd = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[0].Spd = Convert.ToInt32(b);
                                    }
                                    break;
								case 72:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[1].Spd = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[1].Spd = Convert.ToInt32(b);
                                    }
                                    break;
								case 73:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[2].Spd = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[2].Spd = Convert.ToInt32(b);
                                    }
                                    break;
								case 74:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[3].Spd = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[3].Spd = Convert.ToInt32(b);
                                    }
                                    break;
								case 75:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[4].Spd = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[4].Spd = Convert.ToInt32(b);
                                    }
                                    break;
								case 76:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[5].Spd = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[5].Spd = Convert.ToInt32(b);
                                    }
                                    break;
								case 77:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[6].Spd = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[6].Spd = Convert.ToInt32(b);
                                    }
                                    break;
								case 78:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[7].Spd = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[7].Spd = Convert.ToInt32(b);
                                    }
                                    break;
								default:
                                    characterList[j].Levels[lev - 1].Spd = Convert.ToInt32(b);
									break;
							}

							if(levelCnt >= 71 && levelCnt <= 78)
							{
                                characterList[j].Levels[lev - 1].Spd = 0;
							}
							
							break;
						case 10:
							switch(levelCnt)
							{
								// Stamina follows the same rule as strength and speed.
								case 71:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[0].Stm = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[0].Stm = Convert.ToInt32(b);
                                    }
                                    break;
								case 72:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[1].Stm = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[1].Stm = Convert.ToInt32(b);
                                    }
                                    break;
								case 73:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[2].Stm = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[2].Stm = Convert.ToInt32(b);
                                    }
                                    break;
								case 74:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[3].Stm = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[3].Stm = Convert.ToInt32(b);
                                    }
                                    break;
								case 75:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[4].Stm = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[4].Stm = Convert.ToInt32(b);
                                    }
                                    break;
								case 76:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[5].Stm = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[5].Stm = Convert.ToInt32(b);
                                    }
                                    break;
								case 77:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[6].Stm = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[6].Stm = Convert.ToInt32(b);
                                    }
                                    break;
								case 78:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[7].Stm = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[7].Stm = Convert.ToInt32(b);
                                    }
                                    break;
								default:
                                    characterList[j].Levels[lev - 1].Stm = Convert.ToInt32(b);
									break;
							}

							if(levelCnt >= 71 && levelCnt <= 78)
							{
                                characterList[j].Levels[lev - 1].Stm = 0;
							}
							
							break;
						case 11:
							switch(levelCnt)
							{
								// Intelligence follows the same rule, stored in the Intl field.
								case 71:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[0].Intl = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[0].Intl = Convert.ToInt32(b);
                                    }
                                    break;
								case 72:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[1].Intl = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[1].Intl = Convert.ToInt32(b);
                                    }
                                    break;
								case 73:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[2].Intl = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[2].Intl = Convert.ToInt32(b);
                                    }
                                    break;
								case 74:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[3].Intl = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[3].Intl = Convert.ToInt32(b);
                                    }
                                    break;
								case 75:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[4].Intl = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[4].Intl = Convert.ToInt32(b);
                                    }
                                    break;
								case 76:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[5].Intl = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[5].Intl = Convert.ToInt32(b);
                                    }
                                    break;
								case 77:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[6].Intl = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[6].Intl = Convert.ToInt32(b);
                                    }
                                    break;
								case 78:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[7].Intl = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[7].Intl = Convert.ToInt32(b);
                                    }
                                    break;
								default:
                                    characterList[j].Levels[lev - 1].Intl = Convert.ToInt32(b);
									break;
							}

							if(levelCnt >= 71 && levelCnt <= 78)
							{
                                characterList[j].Levels[lev - 1].Intl = 0;
							}
							
							break;
						case 12:
							switch(levelCnt)
							{
								// Spirit, the last stat of the record, follows the same rule.
								case 71:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[0].Spr = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[0].Spr = Convert.ToInt32(b);
                                    }
                                    break;
								case 72:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[1].Spr = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[1].Spr = Convert.ToInt32(b);
                                    }
                                    break;
								case 73:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[2].Spr = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[2].Spr = Convert.ToInt32(b);
                                    }
                                    break;
								case 74:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[3].Spr = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[3].Spr = Convert.ToInt32(b);
                                    }
                                    break;
								case 75:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[4].Spr = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[4].Spr = Convert.ToInt32(b);
                                    }
                                    break;
								case 76:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[5].Spr = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[5].Spr = Convert.ToInt32(b);
                                    }
                                    break;
								case 77:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[6].Spr = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[6].Spr = Convert.ToInt32(b);
                                    }
                                    break;
								case 78:
                                    if (b > 127)
                                    {
                                        sbyte s = (sbyte)(b ^ 0xff);
                                        s++;
                                        s--;
                                        s = (sbyte)(s ^ 0xff);
                                        characterList[j].LevelTable[7].Spr = s;
                                    }
                                    else
                                    {
                                        characterList[j].LevelTable[7].Spr = Convert.ToInt32(b);
                                    }
                                    break;
								default:
                                    characterList[j].Levels[lev - 1].Spr = Convert.ToInt32(b);
									break;
							}

							if(levelCnt >= 71 && levelCnt <= 78)
							{
                                characterList[j].Levels[lev - 1].Spr = 0;
							}
							
							break;
						// Bytes 13 to 15 of each level record are not read.
						case 13:
							break;
						case 14:
							break;
						case 15:
							break;
                    }

					i++;

					// After 16 bytes, the record is labelled with its game level and lev moves on.
					// When lev passes this character's record count, the block is done and k moves
					// to the next block.
					if (i == limit)
					{
						i = 0;
                        characterList[j].Levels[lev - 1].Level = lev + characterList[j].Level - 1;
						
						lev++;
						if(lev > aux + 1)
						{
							lev = 1;
                            k++;
							// After the 13th block, entry 13 has no block of its own. It gets a
							// fresh levelSet and then takes character 3's Levels and LevelTable,
							// and the pass ends there.
							if (k == size)
							{
                                j = 13;
                                characterList[j].levelSet();
                                characterList[j].Levels = characterList[3].Levels;
                                characterList[j].LevelTable = characterList[3].LevelTable;
                                break;
							}
						
							// Next character in table order. Its Levels are prepared and its
							// record count is recomputed from its own starting level before its
							// first record is read.
							j = levelOrder[k];
                            characterList[j].levelSet();
                            aux = 99 - characterList[j].Level;
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
        }

        /// <summary>
        /// Pushes the working copy c into the controls, binds its level lists to the two grids and
        /// loads the portrait. A value outside a control's range, such as an item id past the end
        /// of the item list or a level cap above 99, throws. The catch shows the error, and the
        /// controls after that point keep the previous character's values.
        /// </summary>
        private void loadCharacter()
        {
            try
            {
                lbName.Text = c.Name;
                // Minimum is set before Value, because a lower Value set first could fall under
                // the previous character's minimum and throw. It also stops the level from being
                // spun below the starting level.
                nudLevel.Minimum = c.Level;
                nudLevel.Value = c.Level;
                // The level cap box allows 0 to 99, which covers the EBOOT's fixed 99 and the
                // one-byte caps of the start file up to 99.
                nudLevelCap.Value = c.LevelCap;
                nudHP.Value = c.Hp;
                nudMP.Value = c.Mp;
                nudIXP.Value = c.XP1;
                nudSTR.Value = c.Str;
                nudSPD.Value = c.Spd;
                nudSTM.Value = c.Stm;
                nudINT.Value = c.Intl;
                nudSPR.Value = c.Spr;
                nudTotalRight.Value = c.TotalRightHand;
                nudTotalLeft.Value = c.TotalLeftHand;
                // The raw id is used as SelectedIndex. This works because the equipment combos
                // hold the item list in resource order and cbHand lists its four choices in id
                // order.
                cbHand.SelectedIndex = c.Hand;
                cbRightHand.SelectedIndex = c.RightHand;
                cbLeftHand.SelectedIndex = c.LeftHand;
                cbHead.SelectedIndex = c.Head;
                cbArmor.SelectedIndex = c.Armor;
                cbArms.SelectedIndex = c.Arms;
                // The name is looked up again by id: from the original-game list for ids below 33
                // while the EBOOT entry is selected, and from the story list otherwise.
                if(c.Id < 33 && cbGameSelect.SelectedIndex == 0 && ebootPresent == true)
                {
                    lbName.Text = charNames[c.Id];
                }
                else
                {
                    lbName.Text = charNamesTA[c.Id];
                }
                // FillChar took c.Levels and c.LevelTable from the list entry, so the grids show
                // that entry's level data.
                dgvLevels.DataSource = c.Levels;
                dgvLevelTable.DataSource = c.LevelTable;
                for (int i = 0; i < dgvLevels.Columns.Count; i++)
                {
                    dgvLevels.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                for (int i = 0; i < dgvLevelTable.Columns.Count; i++)
                {
                    dgvLevelTable.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                // Done last, so a missing portrait costs only the picture; every field above is
                // already filled.
                LoadPicture(c.Id);
            }
            catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
        }
        
        #endregion metodos

        #region eventos

        #region dgvChar
        /// <summary>
        /// Also attached to CellClick and CellContentDoubleClick, so a single click on a row loads
        /// that character. FillChar copies it into c by row index and loadCharacter shows it.
        /// </summary>
        private void dgvChar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click gives RowIndex -1, which loads nothing.
                if (e.RowIndex < 0)
                    return;
                // The row index doubles as the characterList index, since the grid is bound
                // straight to that array.
                FillChar(e.RowIndex);
                loadCharacter();
            }
            catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
        }

        /// <summary>
        /// Moves the grid selection one row up and loads that character, doing the job that
        /// dgvChar_KeyDown keeps the grid from doing. Nothing happens on the first row or in an
        /// empty grid.
        /// </summary>
        private void MoveUp(DataGridView dgv)
        {
			try
			{
				if (dgv.RowCount <= 0) return;

                // CurrentRow does not change until CurrentCell is set below, so both uses of Index
                // - 1 refer to the same target row.
                if (dgv.CurrentRow.Index - 1 >= 0)
				{
					dgv.CurrentRow.Selected = false;
					dgv.Rows[dgv.CurrentRow.Index - 1].Selected = true;
					dgv.CurrentCell = dgv.Rows[dgv.CurrentRow.Index - 1].Cells[1];
                    // Read after CurrentCell has moved, so this is already the new row.
                    int index = dgv.CurrentRow.Index;

                    FillChar(index);
                    loadCharacter();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			
        }

        /// <summary>
        /// Same as MoveUp in the other direction: moves one row down unless the current row is the
        /// last, then loads that character.
        /// </summary>
        private void MoveDown(DataGridView dgv)
        {
			try
			{
				if (dgv.RowCount <= 0) return;

				if (dgv.CurrentRow.Index + 1 < dgv.Rows.Count)
				{
					dgv.CurrentRow.Selected = false;
					dgv.Rows[dgv.CurrentRow.Index + 1].Selected = true;
					dgv.CurrentCell = dgv.Rows[dgv.CurrentRow.Index + 1].Cells[1];
                    int index = dgv.CurrentRow.Index;

                    FillChar(index);
                    loadCharacter();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
        }

        /// <summary>
        /// Copies one characterList entry into the working copy c, field by field. The numbers are
        /// copied by value, so editing c does not change the list entry; Levels and LevelTable are
        /// assigned rather than rebuilt. An out-of-range index, or an entry that was never created,
        /// throws on the first read, so c stays unchanged and the message is shown.
        /// </summary>
        private void FillChar(int index)
        {
			try
			{
                c.Id = characterList[index].Id;
                c.Name = characterList[index].Name;
                c.Level = characterList[index].Level;
                c.LevelCap = characterList[index].LevelCap;
                c.Hp = characterList[index].Hp;
                c.Mp = characterList[index].Mp;
                c.XP1 = characterList[index].XP1;
                c.Str = characterList[index].Str;
                c.Spd = characterList[index].Spd;
                c.Stm = characterList[index].Stm;
                c.Intl = characterList[index].Intl;
                c.Spr = characterList[index].Spr;
                c.Hand = characterList[index].Hand;
                c.RightHand = characterList[index].RightHand;
                c.LeftHand = characterList[index].LeftHand;
                c.Head = characterList[index].Head;
                c.Armor = characterList[index].Armor;
                c.Arms = characterList[index].Arms;
                c.TotalLeftHand = characterList[index].TotalLeftHand;
                c.TotalRightHand = characterList[index].TotalRightHand;
                c.Levels = characterList[index].Levels;
                c.LevelTable = characterList[index].LevelTable;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
        }

        /// <summary>
        /// Up and Down go through MoveUp and MoveDown so the newly selected character is loaded as
        /// well. Handled is set for every key, which suppresses the grid's own handling of any key
        /// press.
        /// </summary>
        private void dgvChar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Up))
            {
                MoveUp(dgvChar);
            }
            if (e.KeyCode.Equals(Keys.Down))
            {
                MoveDown(dgvChar);
            }
            e.Handled = true;
        }
        #endregion dgvChar

        #region texture

        /// <summary>
        /// Opens a portrait file and decodes it through OpenImportStream, leaving the result in
        /// texture for the caller. The stream is closed as soon as decoding returns. Any error from
        /// opening, decoding or SetTexture is reported here, and the caller carries on.
        /// </summary>
        private void openTiles(string name, TextureFormatMode mode)
        {
            try
            {
                // A portrait that fails to load leaves no texture, so no earlier one is shown.
                texture = null;
                using (Stream stream = File.OpenRead(name))
                {
                    OpenImportStream(stream, name, mode);
                }
            }
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
        }

        /// <summary>
        /// Finds a serializer for the stream and decodes the stream into texture. Format mode
        /// treats the file as an image format and Metadata mode as an XML description. Unspecified
        /// tries the format route first and falls back to metadata when no serializer matches. A
        /// file that matches neither shows a message and leaves texture as openTiles reset it.
        /// </summary>
        private void OpenImportStream(Stream stream, string fullPath, TextureFormatMode mode)
        {
			TextureFormatSerializer serializer = null;
			MetadataReader mr = null;

			if (mode == TextureFormatMode.Format) // File format
			{
				serializer = TextureFormatSerializerProvider.FromStream(stream);
			}
			else if (mode == TextureFormatMode.Metadata) // Metadata
			{
				mr = XmlMetadataReader.Create(stream);
				serializer = TextureFormatSerializerProvider.FromMetadata(mr);
			}
			else // Unspecified, so we need to guess
			{
				serializer = TextureFormatSerializerProvider.FromStream(stream);
				// mode is rewritten to the route that found the serializer, so the switch below
				// never sees Unspecified.
				mode = TextureFormatMode.Format;

				if (serializer == null)
				{
					mr = XmlMetadataReader.Create(stream);
					serializer = TextureFormatSerializerProvider.FromMetadata(mr);
					mode = TextureFormatMode.Metadata;
				}
			}

			if (serializer == null)
			{
				MessageBox.Show("Unsupported file format!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

				// The metadata reader is disposed on this early return as well.
				if (mr != null)
					mr.Dispose();

				return;
			}

			switch (mode)
			{
				case TextureFormatMode.Format: SetTexture(serializer.Open(stream)); break;
				// Metadata import also receives the folder and the extension-less file name of the
				// opened file.
				case TextureFormatMode.Metadata: SetTexture(serializer.Import(mr, Path.GetDirectoryName(fullPath), Path.GetFileNameWithoutExtension(fullPath))); break;
				default: throw new Exception("Should never happen!");
			}

			if (mr != null)
				mr.Dispose();

			// Stored only after a texture was set, so a file that failed to match keeps the
			// previous serializer.
			this.serializer = serializer;
		}

		/// <summary>
		/// Stores the decoded texture and marks it swizzled before LoadPicture calls GetImage on
		/// it. The cast expects a TIM2 texture; any other type throws, and openTiles reports that.
		/// </summary>
		private void SetTexture(TextureFormat tex)
		{
			this.texture = tex;
			((TIM2Texture)texture).Swizzled = true;
		}

		#endregion texture

        /// <summary>
        /// Maps a character id to a portrait number, pads it to two digits and decodes the first
        /// matching .tm2 file from the game's portrait folder into imageBoxChar. The original game
        /// and the stories use different folders, file name prefixes and id maps.
        /// </summary>
        private void LoadPicture(int id)
        {
            try
            {
                string[] pic;

                if (cbGameSelect.SelectedIndex == 0 && ebootPresent == true)
                {
                    // Original game: ids 15, 18, 30, 31 and 32 map to 12, 13, 15, 16 and 17. Other
                    // ids from 16 to 29 drop by 15, so 20 becomes 5, and ids up to 14 are used as
                    // they are.
                    switch (id)
                    {
                        case 15:
                            id = 12;
                            break;
                        case 18:
                            id = 13;
                            break;
                        case 30:
                            id = 15;
                            break;
                        case 31:
                            id = 16;
                            break;
                        case 32:
                            id = 17;
                            break;
                        default:
                            if (id > 14 && id < 30)
                            {
                                id = id - 15;
                            }
                            break;
                    }
                }
                else
                {
                    // Stories: ids 38 and 39 move up by one, while 11 becomes 41 and 37 becomes 38
                    // only in one story each. Those two stories are checked by list index both
                    // with and without the EBOOT entry, so both list layouts refer to the same
                    // story.
                    switch (id)
                    {
                        case 11:
                            if (cbGameSelect.SelectedIndex == 9 && ebootPresent == true)
                            {
                                id = 41;
                            }
                            else if (cbGameSelect.SelectedIndex == 8 && ebootPresent == false)
                            {
                                id = 41;
                            }
                            break;
                        case 37:
                            if (cbGameSelect.SelectedIndex == 7 && ebootPresent == true)
                            {
                                id = 38;
                            }
                            else if (cbGameSelect.SelectedIndex == 6 && ebootPresent == false)
                            {
                                id = 38;
                            }
                            break;
                        case 38:
                            id = 39;
                            break;
                        case 39:
                            id = 40;
                            break;
                        default:
                            break;
                    }
                }

                string idComplete = "";

                // Ids below 10 get a leading zero, so 5 becomes "05" and matches a file name
                // containing face_4_05 or face_ta_05.
                if (id < 10)
                {
                    idComplete = "0" + id.ToString();
                }
                else
                {
                    idComplete = id.ToString();
                }

                if (cbGameSelect.SelectedIndex == 0 && ebootPresent == true)
                {
                    // Matching is by substring on the full path, and the first match in the order
                    // GetFiles returns is the one used.
                    string[] filePath = Directory.GetFiles(dataPath + charPicturesPath, "*.tm2");
                    pic = filePath.Where(item => item.Contains("face_4_" + idComplete)).ToArray();
                }
                else
                {
                    string[] filePath = Directory.GetFiles(dataPath + charPicturesPathTA, "*.tm2");
                    pic = filePath.Where(item => item.Contains("face_ta_" + idComplete)).ToArray();
                }

                // Cleared before decoding, so a failed load leaves the box empty instead of
                // showing the previous character.
                if (imageBoxChar.Image != null)
                {
                    imageBoxChar.Image = null;
                }

                // If no file matched, pic[0] throws and the catch below reports it.
                openTiles(pic[0], TextureFormatMode.Unspecified);
                // texture is null when no serializer matched, and the null-conditional then leaves
                // the box empty.
                imageBoxChar.Image = texture?.GetImage();
            }
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
        }

        #endregion eventos

        /// <summary>
        /// Shared by the button and the Open Data Folder menu entry. A confirmed folder is loaded
        /// for the currently selected game; cancelling keeps the data already shown.
        /// </summary>
        private void btLoadData_Click(object sender, EventArgs e)
        {
			try
			{
				FolderBrowserDialog dialog = new FolderBrowserDialog();
				DialogResult result = dialog.ShowDialog();
				if (result == DialogResult.OK)
				{
					string path = dialog.SelectedPath;
					
					InitializeForm(path);
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
        }

        private void aboutLicensesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally. A form shown with ShowDialog is not disposed when it closes, so it is
            // disposed explicitly afterwards.
            Form about = new FormAbout();

            about.ShowDialog();
            about.Close();
            about.Dispose();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reloads the current folder for the newly picked game. Before any folder has been chosen,
        /// dataPath is empty and nothing loads.
        /// </summary>
        private void cbGameSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                InitializeForm (dataPath);
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Decides whether the original game can be shown. That requires EBOOT.BIN in the working
        /// directory with the expected header bytes; in that case entry 0 is selected and a
        /// revision byte picks the table offsets. Otherwise a warning is shown, entry 0 is removed
        /// from the game list and ebootPresent is cleared, which shifts every later list index down
        /// by one. A read error takes the same fallback as a missing file.
        /// </summary>
        private void ebootChecker()
        {
            try
            {
                if (File.Exists(@".\" + eboot))
                {
                    byte[] data = File.ReadAllBytes(@".\" + eboot);

                    // Bytes 1 to 3 are printed in decimal and joined. Each byte prints as one to
                    // three digits, so the string matches only when they are 69, 76 and 70. A file
                    // shorter than four bytes throws and falls into the catch.
                    string check = data[1].ToString() + data[2].ToString() + data[3].ToString();

                    if (check.Equals("697670"))
                    {
                        cbGameSelect.SelectedIndex = 0;
                        // Byte 24 selects one of three known offset pairs. Any other value keeps
                        // the field defaults, which equal the 0xC8 pair.
                        int rev = Convert.ToInt32(data[24]);
                        switch(rev)
                        {
                            case 0xAC:
                                address = 0x27ED60;
                                address2 = 0x2841B0;
                                break;
                            case 0xB0:
                                address = 0x27ED70;
                                address2 = 0x2841C0;
                                break;
                            case 0xC8:
                                address = 0x27EE80;
                                address2 = 0x2842D0;
                                break;
                        }
                        // Set after SelectedIndex, so the event that the selection raises still
                        // sees the earlier value; this has no effect, because dataPath is still
                        // empty at that point.
                        ebootPresent = true;
                    }
                    else
                    {
                        MessageBox.Show("The EBOOT is not decrypted. This will prevent the viewing and editing monsters for original Final Fantasy IV", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Removing entry 0 puts the prologue at index 0. InitializeForm adds one
                        // back, and LoadPicture checks the shifted indexes.
                        cbGameSelect.Items.RemoveAt(0);
                        ebootPresent = false;
                        cbGameSelect.SelectedIndex = 0;
                    }
                }
                else
                {
                    MessageBox.Show("The decrypted EBOOT.BIN file must be placed on the main folder. Without it, viewing and editing monsters for original Final Fantasy IV can't be done.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    cbGameSelect.Items.RemoveAt(0);
                    ebootPresent = false;
                    cbGameSelect.SelectedIndex = 0;
                }
            }
            catch(Exception ex)
            {
				MessageBox.Show(ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Same fallback as a missing EBOOT: the original-game entry is dropped and the
                // first remaining entry is selected.
                cbGameSelect.Items.RemoveAt(0);
                ebootPresent = false;
                cbGameSelect.SelectedIndex = 0;
            }
        }
    }
}
