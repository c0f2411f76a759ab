/*
 * Reads item records for one of three item sets into an ItemData array, binds that array to the
 * grid and shows the chosen item's fields in the form's controls. The two .DAT sets come from
 * under the chosen data folder, each as a two-byte count followed by 36-byte records. The EBOOT
 * set comes from EBOOT.BIN in the working directory as three parallel tables, whose start offsets
 * ebootChecker selects. A click or an arrow key calls FillItem, which copies a list entry into the
 * shared item, and then loadItem, which pushes that item into the controls. The constructor runs
 * ebootChecker before InitializeForm so the set is fixed before anything loads.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FF4CCEditor.Properties;

namespace FF4CCEditor
{
    public partial class FormItemEditor : Form
    {
        /// <summary>
        /// Start offsets of the EBOOT's three item tables. This one starts the 24-byte records
        /// (stats and equip bytes) read by the first loop of LoadItemDataEboot. address2 starts the
        /// 16-byte records (type, value, properties, use effect) and address3 the 10-byte affinity
        /// records. ebootChecker may replace all three together, and these starting values equal
        /// its case 200 set.
        /// </summary>
        int address = 2618052; //address of Item 000
        int address2 = 2626920; //address of Item 000
        int address3 = 2623664; //address of Item 000

        /// <summary>
        /// Record count read from a .DAT header; only LoadItemData sets it, while LoadItemDataEboot
        /// works with its own local count of 325.
        /// </summary>
        private int totalItems;
        /// <summary>
        /// Bound as the grid's DataSource, so a row index is an array index, and every loader
        /// stores entry n under item id n; FillItem, loadItem and the debug dump all rely on that
        /// match.
        /// </summary>
        private ItemData[] itemList;
        /// <summary>
        /// Each item's record number in the EBOOT's first table, which does not hold the items in
        /// id order.
        /// </summary>
        private int[] ebootRecord = new int[325];
        /// <summary>
        /// Stays empty until a folder is given, and InitializeForm does nothing while it is empty;
        /// the .DAT paths are this folder plus itemPath or itemPath2 plus the file name, while the
        /// EBOOT set ignores it.
        /// </summary>
        private string dataPath = "";
        /// <summary>
        /// Set 0 reads dataPath + itemPath + fileName and set 1 reads dataPath + itemPath2 +
        /// fileName2, as chosen in LoadItemData and again in btDebug_Click.
        /// </summary>
        private string itemPath2 = "\\tadat\\tadat\\";
        private string itemPath = "\\tadat\\sp\\tadat_06_gil\\";
        private string fileName2 = "2_item.dat";
        private string fileName = "0_item_gil.dat";
        /// <summary>
        /// Always opened as ".\\" + this name, which is relative to the process's current directory
        /// rather than to dataPath.
        /// </summary>
        private string eboot = "EBOOT.BIN";
        /// <summary>
        /// Indexed by item id for both the grid's Name column and the large name label, for all
        /// three sets.
        /// </summary>
        private string[] itemNames;
        /// <summary>
        /// Filled into cbUseEffect in order, so a stored use-effect number is used directly as the
        /// combo's index.
        /// </summary>
        private string[] spellNames;
        /// <summary>
        /// One block per item id for the two .DAT sets; ItemDescriptionsFF4 serves the EBOOT set
        /// and may hold fewer blocks than there are ids.
        /// </summary>
        private string[] ItemDescriptions;
        private string[] ItemDescriptionsFF4;

        /// <summary>
        /// Shared scratch record that FillItem fills and loadItem displays. The loaders also write
        /// each parsed field into it, and its toBoolean and itemTypes members serve as helpers.
        /// </summary>
        private ItemData item = new ItemData();

        public FormItemEditor(string path)
        {
            // Builds the controls, cbItemSet included, which ebootChecker needs next.
            InitializeComponent();
            // Sets cbItemSet.SelectedIndex and may remove the EBOOT entry. That raises
            // cbItemSet_SelectedIndexChanged while dataPath is still empty, so that reload returns
            // at once.
            ebootChecker();
            // Runs only after the set is decided, so the first load reads the right source.
            InitializeForm(path);
        }

        /// <summary>
        /// Initializes the main text arrays (translation) and the list of data.
        /// </summary>
        private void InitializeForm(string path)
        {
            try
            {
                // An empty path skips everything, leaving the grid and lists as they were; this
                // lets the constructor and the combo handler call in before any folder is known.
                if (path != "")
                {
                    dataPath = path;

                    // Splitting on Environment.NewLine gives one entry per line, in id or spell
                    // order.
                    spellNames = Resources.FF4CCSpells.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    itemNames = Resources.FF4CCitems.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    // Description resources are split on a line of dashes framed by CRLF pairs,
                    // giving one block per item id; text using bare LF line ends would not split.
                    ItemDescriptions = Resources.FF4CCitemsDescriptions.Split(new string[] { "\r\n-----------------------------------------------------------------------------\r\n" }, StringSplitOptions.None);
                    ItemDescriptionsFF4 = Resources.FF4CCitemsDescriptionsFF4.Split(new string[] { "\r\n-----------------------------------------------------------------------------\r\n" }, StringSplitOptions.None);

                    // Index 2 is the EBOOT entry, which exists only when ebootChecker kept it;
                    // otherwise the list has two entries and this branch is never taken.
                    if (cbItemSet.SelectedIndex == 2)
                    {
                        LoadItemDataEboot();
                    }
                    else
                    {
                        // SelectedIndex 0 or 1 picks which .DAT file LoadItemData opens.
                        LoadItemData(cbItemSet.SelectedIndex);
                    }
                    // Binding the array gives one row per element in array order, so row i shows
                    // itemList[i]; ReadOnly blocks in-grid editing.
                    dgvItems.DataSource = itemList;
                    dgvItems.ReadOnly = true;

                    // Every column is set to fill the grid's width, and then every column except
                    // Id and Name is hidden.
                    for (int i = 0; i < dgvItems.Columns.Count; i++)
                    {
                        dgvItems.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                        if (dgvItems.Columns[i].Name != "Id" && dgvItems.Columns[i].Name != "Name")
                        {
                            dgvItems.Columns[i].Visible = false;
                        }
                    }

                    // Cleared before refilling, so a new folder or set does not append the spell
                    // list twice and shift the indexes loadItem relies on.
                    cbUseEffect.Items.Clear();
                    foreach (string name in spellNames)
                    {
                        cbUseEffect.Items.Add(name);
                    }
                }
            }
            catch (Exception e)
            {
                // Errors from the resource splits or the grid setup end here as a warning. The
                // loaders catch their own errors, so after a failed read the grid stays bound to
                // whatever itemList holds.
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the data of all items from the decrypted .\\EBOOT.BIN file.
        /// </summary>
        private void LoadItemDataEboot()
        {
            try
            {
                // Same working-directory file that ebootChecker opened and validated.
                string fileEboot = ".\\" + eboot;
                // Local count that hides the field of the same name; ebootRecord is sized to
                // match.
                int totalItems = 325; // let assume all items are 325
                // hit is the byte offset within the current 24-byte record and selects the field
                // in the switch below.
                int totalData = 24; //Bytes
                int hit = 0; //this will count how many data passed already in a game item

                //first loop
                int hitItem = 0; //this will count how many items passed already
                // Counts records in file order; paired with the reordered hitItem it fills
                // ebootRecord.
                int record = 0;

                // Four-byte buffer for the little-endian gil value assembled in the third loop.
                byte[] valueData = new byte[4];

                sbyte stats;
                int gameItem = 0;

                // The whole file is read once, and each of the three loops enumerates it from its
                // own start offset with Skip.
                byte[] fileData = File.ReadAllBytes(fileEboot);
                itemList = new ItemData[totalItems];

                // One step per byte after address. The loop ends when all 325 items are done or
                // the file runs out.
                foreach (var data in fileData.Skip(address))
                {
                    // Entries are created only here, on first touch, so the second and third loops
                    // expect the first to have created all 325.
                    if (itemList[hitItem] == null)
                        itemList[hitItem] = new ItemData();

                    // Record layout: offset 4 attack, 6 hit rate, 7 magic defense, 8 magic evade,
                    // 9 to 13 the five signed stats, and 20 to 23 equip bytes; every other offset
                    // is passed over.
                    switch (hit)
                    {
                        /*----------------Statistics----------------*/
                        case 4:
                            //Attack Power
                            item.Attack = Convert.ToInt32(data);
                            itemList[hitItem].Attack = Convert.ToInt32(data);
                            break;

                        case 6:
                            //Hit Rate
                            item.HitRate = Convert.ToInt32(data);
                            itemList[hitItem].HitRate = Convert.ToInt32(data);
                            break;

                        case 7:
                            //Magic Defense
                            item.MagicDefense = Convert.ToInt32(data);
                            itemList[hitItem].MagicDefense = Convert.ToInt32(data);
                            break;

                        case 8:
                            //Evasion Rate
                            item.MagicEvade = Convert.ToInt32(data);
                            itemList[hitItem].MagicEvade = Convert.ToInt32(data);
                            break;

                        case 9:
                            //Strength
                            if (data > 127)
                            {
                                // Bytes above 127 are read as negative. In the default unchecked
                                // context, XOR, the increment and decrement (which cancel out) and
                                // a second XOR give the two's-complement value. For example, 0xFB
                                // (251) becomes 251^0xFF = 4, then 4^0xFF = 251, which narrows to
                                // sbyte -5.
                                stats = (sbyte)(data ^ 0xFF);
                                ++stats;
                                --stats;
                                stats = (sbyte)(stats ^ 0xFF);
                                item.Strength = stats;
                                itemList[hitItem].Strength = stats;
                            }
                            else
                            {
                                // Values 0 to 127 fit an sbyte as they are. Convert.ToSByte would
                                // throw above 127, which is why larger bytes take the XOR branch.
                                item.Strength = Convert.ToSByte(data);
                                itemList[hitItem].Strength = Convert.ToSByte(data);
                            }
                            break;

                        case 10:
                            //Agility/Speed
                            if (data > 127)
                            {
                                // Same signed decoding as Strength, so 0xFF reads as -1 and 0x80
                                // as -128.
                                stats = (sbyte)(data ^ 0xFF);
                                ++stats;
                                --stats;
                                stats = (sbyte)(stats ^ 0xFF);
                                item.Speed = stats;
                                itemList[hitItem].Speed = stats;
                            }
                            else
                            {
                                item.Speed = Convert.ToSByte(data);
                                itemList[hitItem].Speed = Convert.ToSByte(data);
                            }
                            break;

                        case 11:
                            //Stamina
                            if (data > 127)
                            {
                                // Same signed decoding, so the result always lies within -128 to
                                // 127.
                                stats = (sbyte)(data ^ 0xFF);
                                ++stats;
                                --stats;
                                stats = (sbyte)(stats ^ 0xFF);
                                item.Stamina = stats;
                                itemList[hitItem].Stamina = stats;
                            }
                            else
                            {
                                item.Stamina = Convert.ToSByte(data);
                                itemList[hitItem].Stamina = Convert.ToSByte(data);
                            }
                            break;

                        case 12:
                            //Intelligence
                            if (data > 127)
                            {
                                // Same signed decoding as the other stats.
                                stats = (sbyte)(data ^ 0xFF);
                                ++stats;
                                --stats;
                                stats = (sbyte)(stats ^ 0xFF);
                                item.Intelligence = stats;
                                itemList[hitItem].Intelligence = stats;
                            }
                            else
                            {
                                item.Intelligence = Convert.ToSByte(data);
                                itemList[hitItem].Intelligence = Convert.ToSByte(data);
                            }
                            break;

                        case 13:
                            //Spirit
                            if (data > 127)
                            {
                                // Same signed decoding, the last of the five stat offsets.
                                stats = (sbyte)(data ^ 0xFF);
                                ++stats;
                                --stats;
                                stats = (sbyte)(stats ^ 0xFF);
                                item.Spirit = stats;
                                itemList[hitItem].Spirit = stats;
                            }
                            else
                            {
                                item.Spirit = Convert.ToSByte(data);
                                itemList[hitItem].Spirit = Convert.ToSByte(data);
                            }
                            break;

                        /*----------------Equip----------------*/
                        case 20:
                            //Cecil (paladin) - Kain FF4 - Rosa - Rydia - Cid - Edward - Yang - Palom
                            item.Equip1 = item.toBoolean(data);
                            // Each equip byte becomes a flag array that loadItem spreads over one
                            // eight-entry list, clbEquipFF4A to FF4D. This set fills only Equip1
                            // to Equip4; Equip0 and Equip5 stay as a new ItemData leaves them.
                            itemList[hitItem].Equip1 = item.toBoolean(data);
                            break;
                        case 21:
                            //Porom - Edge - Fusoya - Golbez - Ceodore - Ursula - Luca - Tellah / Leonora
                            item.Equip2 = item.toBoolean(data);
                            itemList[hitItem].Equip2 = item.toBoolean(data);
                            break;
                        case 22:
                            //Rydia (young) / Harley - Cecil (Dark Knight) / Dark Kain - Gekkou? - Izayoi? - Zangetsu? - Tsukinowa? - Biggs - Wedge 
                            item.Equip3 = item.toBoolean(data);
                            itemList[hitItem].Equip3 = item.toBoolean(data);
                            break;
                        case 23:
                            //Calca? - Brina? - Holy Kain - Elder - Monk A - Monk B - Man in Black - Holy Kain
                            item.Equip4 = item.toBoolean(data);
                            itemList[hitItem].Equip4 = item.toBoolean(data);
                            break;

                        // Offsets 0 to 3, like 5 and 14 to 19, are not read in this table.
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                            break;

                        default:
                            break;
                    }

                    // After the 24th byte the record is finished: its id, record number and name
                    // are stored, and hit starts again at 0.
                    hit++;
                    if (hit == totalData)
                    {
                        //get item data and continue to loop
                        hit = 0;
                        //--------------------
                        itemList[hitItem].Id = hitItem;
                        // Maps item id to file position. btDebug_Click uses it to locate an item's
                        // 24-byte record. With the order below, item 252 is record 176 and item
                        // 176 is record 230.
                        ebootRecord[hitItem] = record++;
                        // Names come from itemNames by id, so that list needs at least 325 lines
                        // or this throws into the catch.
                        itemList[hitItem].Name = itemNames[hitItem];
                        //--------------------
                        switch (hitItem)
                        {
                            // Ids are stored out of order, and each jump plus the hitItem++ after
                            // it walks them as 0-175, 252-268, 278-313, 324, 176-251, 269-277,
                            // 314-323. Every id from 0 to 324 is filled exactly once. For example,
                            // finishing 175 sets 251, and the increment makes it 252.
                            case 175: //jump to item 251
                                hitItem = 251;
                                break;
                            case 251: //jump to item 268
                                hitItem = 268;
                                break;
                            case 268: //jump to item 277
                                hitItem = 277;
                                break;
                            case 277: //jump to item 313
                                hitItem = 313;
                                break;
                            case 313: //jump to item 323
                                hitItem = 323;
                                break;
                            // Finishing 323 sets 324, and the increment then reaches 325, which
                            // ends the loop; item 324 was already filled as the 230th record.
                            case 323: //jump to item 324
                                hitItem = 324;
                                break;
                            case 324: //jump to item 175
                                hitItem = 175;
                                break;
                        }

                        hitItem++;
                        // Ends the first loop once the increment reaches 325.
                        if (hitItem == totalItems)
                            break;
                    }
                }

                //second loop - affinities
                hit = 0;
                // The affinity table is in id order, so hitItem simply counts up. Offset 0 holds
                // elemental, 2 and 3 status, and 6 racial affinities.
                hitItem = 0;
                totalData = 10; //Bytes

                // Reads from address3 and writes into the entries the first loop created.
                foreach (var data in fileData.Skip(address3))
                {
                    switch (hit)
                    {
                        case 0:
                            //Elemental Affinities
                            item.ElementalAffinities = item.toBoolean(data);
                            itemList[hitItem].ElementalAffinities = item.toBoolean(data);
                            break;
                        case 2:
                            //Status Affinities
                            item.StatusAffinities = item.toBoolean(data);
                            itemList[hitItem].StatusAffinities = item.toBoolean(data);
                            break;
                        case 3:
                            //Status Affinities 2
                            item.StatusAffinities2 = item.toBoolean(data);
                            itemList[hitItem].StatusAffinities2 = item.toBoolean(data);
                            break;
                        case 6:
                            //Racial Affinities
                            item.RacialAffinities = item.toBoolean(data);
                            itemList[hitItem].RacialAffinities = item.toBoolean(data);
                            break;

                        default:
                            break;
                    }

                    hit++;
                    if (hit == totalData)
                    {
                        //get item data and continue to loop
                        hit = 0;
                        //--------------------
                        hitItem = hitItem + 1;
                        if (hitItem == totalItems)
                            break;
                    }
                }

                //third loop - Value / type / properties / use effect
                hit = 0;
                // Third table, 16-byte records in id order starting at address2.
                hitItem = 0;
                totalData = 16; //Byte

                foreach (var data in fileData.Skip(address2))
                {
                    switch (hit)
                    {
                        /*----------------Item Basic----------------*/
                        case 0:
                            // The type byte is later used as an index into item.itemTypes in
                            // loadItem.
                            item.Type = Convert.ToInt32(data);
                            itemList[hitItem].Type = Convert.ToInt32(data);
                            break;
                        // Offsets 4 to 7 hold the gil value, least significant byte first.
                        // valueData[hit-4] puts offset 4 at index 0, and BitConverter reads in
                        // host byte order, little-endian on x86. For example, 10 27 00 00 gives
                        // 0x2710 = 10000. Math.Abs changes nothing, since hit is at least 4 here.
                        case 4:
                        case 5:
                        case 6:
                        case 7:
                            //item value in gil
                            valueData[Math.Abs(hit - 4)] = data;
                            // The value is converted once its last byte, offset 7, arrives, and
                            // the buffer is then zeroed.
                            if (hit == 7)
                            {
                                item.Value = BitConverter.ToInt32(valueData, 0);
                                itemList[hitItem].Value = BitConverter.ToInt32(valueData, 0);

                                for (int j = 0; j < 4; j++)
                                {
                                    valueData[j] = 0;
                                }
                            }
                            break;

                        /*----------------Item Properties 2----------------*/
                        case 8:
                            //<- Weapon usege... 1 hand - 2 hand
                            item.ItemProperties2 = item.toBoolean(data);
                            // Offset 8 holds the second property byte, which loadItem shows in
                            // clbItemProperties2.
                            itemList[hitItem].ItemProperties2 = item.toBoolean(data);
                            break;

                        /*----------------Spell----------------*/
                        case 12:
                            // For ids 176 through 221 the stored use-effect byte is lowered by 3
                            // before it becomes a combo index, and all other ids use it unchanged.
                            // For example, byte 50 on item 200 selects index 47.
                            if (hitItem > 175 && hitItem <= 221)
                                gameItem = -3;
                            else
                                gameItem = 0;

                            item.UseEffect = Convert.ToInt32(data) + gameItem;
                            itemList[hitItem].UseEffect = Convert.ToInt32(data) + gameItem;
                            break;

                        /*----------------Item Properties----------------*/
                        case 14:
                            // Offset 14 holds the first property byte, shown in clbItemProperties.
                            item.ItemProperties = item.toBoolean(data);
                            itemList[hitItem].ItemProperties = item.toBoolean(data);
                            break;

                        default:
                            break;
                    }

                    hit++;
                    if (hit == totalData)
                    {
                        //get item data and continue to loop
                        hit = 0;
                        //--------------------
                        hitItem = hitItem + 1;
                        if (hitItem == totalItems)
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the .DAT file containing info of all items stored on the memory.
        /// </summary>
        private void LoadItemData(int data = 0)
        {
            try
            {
                {
                    string fileDAT = "";

                    // Set 0 and set 1 each pick a .DAT path. Any other index leaves the path
                    // empty, and File.ReadAllBytes then throws into the catch.
                    if (data == 0)
                        fileDAT = dataPath + itemPath + fileName;
                    else if (data == 1)
                        fileDAT = dataPath + itemPath2 + fileName2;

                    byte[] allData = File.ReadAllBytes(fileDAT);
                    // The first two bytes hold the record count as a 16-bit value, low byte first
                    // on little-endian hosts: 2C 01 gives 0x012C = 300.
                    byte[] total = new byte[2];
                    total[0] = allData[0];
                    total[1] = allData[1];

                    //number of items
                    totalItems = BitConverter.ToInt16(total, 0);
                    // One slot per record. The loop below creates each entry as it reaches it,
                    // then moves to the next slot after every 36 bytes.
                    itemList = new ItemData[totalItems];

                    // Four-byte buffer for the gil value. It is not cleared between records, since
                    // all four bytes are rewritten each time.
                    byte[] valueData = new byte[4];

                    // Counts down from 36 to 1 within each record, so a byte's offset is 36 -
                    // hitData: 36 is offset 0 and 1 is offset 35.
                    int hitData = 36;
                    int hitItem = 0;

                    sbyte stats;

                    // Skip(2) leaves the count header out, so the first step is offset 0 of record
                    // 0.
                    foreach (var data2 in allData.Skip(2))
                    {
                        if (itemList[hitItem] ==  null)
                            itemList[hitItem] = new ItemData();

                        // Offset 0 holds the type.
                        if (hitData == 36)
                        {
                            //Type
                            item.Type = Convert.ToInt32(data2);
                            itemList[hitItem].Type = Convert.ToInt32(data2);
                        }

                        // Offsets 1 to 4 hold the gil value. valueData[35 - hitData] puts offset 1
                        // at index 0, making it least significant, and the value is converted when
                        // offset 4 (hitData 32) arrives.
                        if (hitData <= 35 && hitData >= 32)
                        {
                            //item value in gil
                            valueData[Math.Abs(hitData - 35)] = data2;
                            if (hitData == 32)
                            {
                                item.Value = BitConverter.ToInt32(valueData, 0);
                                itemList[hitItem].Value = BitConverter.ToInt32(valueData, 0);
                            }
                        }

                        // Offset 5 holds the second property byte, offset 6 the first.
                        if (hitData == 31)
                        {
                            //! - Weapon usege... 1 hand - 2 hand
                            item.ItemProperties2 = item.toBoolean(data2);
                            itemList[hitItem].ItemProperties2 = item.toBoolean(data2);
                        }

                        if (hitData == 30)
                        {
                            //Item properties
                            item.ItemProperties = item.toBoolean(data2);
                            itemList[hitItem].ItemProperties = item.toBoolean(data2);
                        }

                        // Offset 8 is the use effect, taken as stored, with none of the EBOOT
                        // loader's id-range shift.
                        if (hitData == 28)
                        {
                            //Use effect
                            item.UseEffect = Convert.ToInt32(data2);
                            itemList[hitItem].UseEffect = Convert.ToInt32(data2);
                        }

                        // Offsets 11 to 14 hold the elemental, status, second status and racial
                        // affinity bytes; offsets 7, 9 and 10 are not read.
                        if (hitData == 25)
                        {
                            //  - Elemental Affinities
                            item.ElementalAffinities = item.toBoolean(data2);
                            itemList[hitItem].ElementalAffinities = item.toBoolean(data2);
                        }

                        if (hitData == 24)
                        {
                            //  - Status Affinities
                            item.StatusAffinities = item.toBoolean(data2);
                            itemList[hitItem].StatusAffinities = item.toBoolean(data2);
                        }

                        if (hitData == 23)
                        {
                            //  - Status Affinities 2
                            item.StatusAffinities2 = item.toBoolean(data2);
                            itemList[hitItem].StatusAffinities2 = item.toBoolean(data2);
                        }

                        if (hitData == 22)
                        {
                            //Racial Affinities
                            item.RacialAffinities = item.toBoolean(data2);
                            itemList[hitItem].RacialAffinities = item.toBoolean(data2);
                        }

                        // Offsets 15 to 18 hold attack, hit rate, magic defense and magic evade,
                        // one byte each.
                        if (hitData == 21)
                        {
                            //Defense
                            item.Attack = Convert.ToInt32(data2);
                            itemList[hitItem].Attack = Convert.ToInt32(data2);
                        }

                        if (hitData == 20)
                        {
                            //Evasion
                            item.HitRate = Convert.ToInt32(data2);
                            itemList[hitItem].HitRate = Convert.ToInt32(data2);
                        }

                        if (hitData == 19)
                        {
                            //Magic Defense
                            item.MagicDefense = Convert.ToInt32(data2);
                            itemList[hitItem].MagicDefense = Convert.ToInt32(data2);
                        }

                        if (hitData == 18)
                        {
                            //Magic Evasion
                            item.MagicEvade = Convert.ToInt32(data2);
                            itemList[hitItem].MagicEvade = Convert.ToInt32(data2);
                        }

                        // Offsets 19 to 23 hold the five stats, decoded as signed bytes the same
                        // way as in the EBOOT loader.
                        if (hitData == 17)
                        {
                            //Strength
                            if (data2 > 127)
                            {
                                stats = (sbyte)(data2 ^ 0xFF);
                                ++stats;
                                --stats;
                                stats = (sbyte)(stats ^ 0xFF);
                                item.Strength = stats;
                                itemList[hitItem].Strength = stats;
                            }
                            else
                            {
                                item.Strength = Convert.ToSByte(data2);
                                itemList[hitItem].Strength = Convert.ToSByte(data2);
                            }
                        }

                        if (hitData == 16)
                        {
                            //Speed
                            if (data2 > 127)
                            {
                                stats = (sbyte)(data2 ^ 0xFF);
                                ++stats;
                                --stats;
                                stats = (sbyte)(stats ^ 0xFF);
                                item.Speed = stats;
                                itemList[hitItem].Speed = stats;
                            }
                            else
                            {
                                item.Speed = Convert.ToSByte(data2);
                                itemList[hitItem].Speed = Convert.ToSByte(data2);
                            }
                        }

                        if (hitData == 15)
                        {
                            // STA
                            if (data2 > 127)
                            {
                                stats = (sbyte)(data2 ^ 0xFF);
                                ++stats;
                                --stats;
                                stats = (sbyte)(stats ^ 0xFF);
                                item.Stamina = stats;
                                itemList[hitItem].Stamina = stats;
                            }
                            else
                            {
                                item.Stamina = Convert.ToSByte(data2);
                                itemList[hitItem].Stamina = Convert.ToSByte(data2);
                            }
                        }

                        if (hitData == 14)
                        {
                            // INT
                            if (data2 > 127)
                            {
                                stats = (sbyte)(data2 ^ 0xFF);
                                ++stats;
                                --stats;
                                stats = (sbyte)(stats ^ 0xFF);
                                item.Intelligence = stats;
                                itemList[hitItem].Intelligence = stats;
                            }
                            else
                            {
                                item.Intelligence = Convert.ToSByte(data2);
                                itemList[hitItem].Intelligence = Convert.ToSByte(data2);
                            }
                        }

                        if (hitData == 13)
                        {
                            // SPR
                            if (data2 > 127)
                            {
                                stats = (sbyte)(data2 ^ 0xFF);
                                ++stats;
                                --stats;
                                stats = (sbyte)(stats ^ 0xFF);
                                item.Spirit = stats;
                                itemList[hitItem].Spirit = stats;
                            }
                            else
                            {
                                item.Spirit = Convert.ToSByte(data2);
                                itemList[hitItem].Spirit = Convert.ToSByte(data2);
                            }
                        }

                        //Equip - Playable characters
                        if (hitData == 6)
                        {
                            // Offsets 30 to 35 are the six equip bytes Equip0 to Equip5, each
                            // shown in one of clbEquip0 to clbEquip5; offsets 24 to 29 are not
                            // read.
                            item.Equip0 = item.toBoolean(data2);
                            itemList[hitItem].Equip0 = item.toBoolean(data2);
                        }

                        if (hitData == 5)
                        {
                            item.Equip1 = item.toBoolean(data2);
                            itemList[hitItem].Equip1 = item.toBoolean(data2);
                        }

                        if (hitData == 4)
                        {
                            item.Equip2 = item.toBoolean(data2);
                            itemList[hitItem].Equip2 = item.toBoolean(data2);
                        }

                        if (hitData == 3)
                        {
                            item.Equip3 = item.toBoolean(data2);
                            itemList[hitItem].Equip3 = item.toBoolean(data2);
                        }

                        if (hitData == 2)
                        {
                            item.Equip4 = item.toBoolean(data2);
                            itemList[hitItem].Equip4 = item.toBoolean(data2);
                        }

                        if (hitData == 1)
                        {
                            item.Equip5 = item.toBoolean(data2);
                            itemList[hitItem].Equip5 = item.toBoolean(data2);
                        }


                        // After offset 35, hitData reaches 0, the record's id and name are stored,
                        // and the count restarts at 36 for the next record.
                        hitData--;
                        if (hitData == 0)
                        {
                            //get item data and continue to loop
                            hitData = 36;
                            //--------------------
                            itemList[hitItem].Id = hitItem;
                            // itemNames must reach at least index totalItems - 1.
                            itemList[hitItem].Name = itemNames[hitItem];

                            hitItem++;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills the item properties.
        /// </summary>
        private void loadItem()
        {
            try
            {
                // Each assignment here can throw: a type outside itemTypes, a value outside a
                // spinner's Minimum and Maximum, or a use effect past the spell list. Whatever
                // comes after the throw is left unfilled, and the catch shows the message.
                tbType.Text = item.itemTypes[item.Type];
                nudValue.Value = item.Value;
                nudAttack.Value = item.Attack;
                nudHitRate.Value = item.HitRate;
                nudMagicDefense.Value = item.MagicDefense;
                nudMagicEvasionRate.Value = item.MagicEvade;
                nudSTR.Value = item.Strength;
                nudSPD.Value = item.Speed;
                nudSTA.Value = item.Stamina;
                nudINT.Value = item.Intelligence;
                nudSPR.Value = item.Spirit;
                // The combo holds spellNames in order, so UseEffect is the index directly. -1
                // clears the selection, and anything below -1 or past the last spell throws.
                cbUseEffect.SelectedIndex = item.UseEffect;

                //race list
                for (int i = 0; i < clbRacialAffinities.Items.Count; i++)
                {
                    // Checkbox i takes entry i of the flag array. The loop runs over all eight
                    // list entries, so the array needs at least that many, and ClearSelected only
                    // removes the highlight, not the check marks.
                    clbRacialAffinities.ClearSelected();
                    clbRacialAffinities.SetItemChecked(i, item.RacialAffinities[i]);
                }

                //element list
                for (int i = 0; i < clbElementalAffinities.Items.Count; i++)
                {
                    clbElementalAffinities.ClearSelected();
                    clbElementalAffinities.SetItemChecked(i, item.ElementalAffinities[i]);
                }

                //Status Affinities
                for (int i = 0; i < clbStatusAffinities1.Items.Count; i++)
                {
                    clbStatusAffinities1.ClearSelected();
                    clbStatusAffinities1.SetItemChecked(i, item.StatusAffinities[i]);
                }
                for (int i = 0; i < clbStatusAffinities2.Items.Count; i++)
                {
                    clbStatusAffinities2.ClearSelected();
                    clbStatusAffinities2.SetItemChecked(i, item.StatusAffinities2[i]);
                }

                //ItemProperties
                for (int i = 0; i < clbItemProperties.Items.Count; i++)
                {
                    clbItemProperties.ClearSelected();
                    clbItemProperties.SetItemChecked(i, item.ItemProperties[i]);
                }

                //ItemProperties2
                for (int i = 0; i < clbItemProperties2.Items.Count; i++)
                {
                    clbItemProperties2.ClearSelected();
                    clbItemProperties2.SetItemChecked(i, item.ItemProperties2[i]);
                }

                //Equip - Playable characters
                if (cbItemSet.SelectedIndex == 0 || cbItemSet.SelectedIndex == 1)
                {
                    // Both .DAT sets fill all six equip lists on the Equipable tab from Equip0 to
                    // Equip5.
                    for (int i = 0; i < clbEquip0.Items.Count; i++)
                    {
                        clbEquip0.ClearSelected();
                        clbEquip0.SetItemChecked(i, item.Equip0[i]);
                    }

                    for (int i = 0; i < clbEquip1.Items.Count; i++)
                    {
                        clbEquip1.ClearSelected();
                        clbEquip1.SetItemChecked(i, item.Equip1[i]);
                    }

                    for (int i = 0; i < clbEquip2.Items.Count; i++)
                    {
                        clbEquip2.ClearSelected();
                        clbEquip2.SetItemChecked(i, item.Equip2[i]);
                    }

                    for (int i = 0; i < clbEquip3.Items.Count; i++)
                    {
                        clbEquip3.ClearSelected();
                        clbEquip3.SetItemChecked(i, item.Equip3[i]);
                    }

                    for (int i = 0; i < clbEquip4.Items.Count; i++)
                    {
                        clbEquip4.ClearSelected();
                        clbEquip4.SetItemChecked(i, item.Equip4[i]);
                    }

                    for (int i = 0; i < clbEquip5.Items.Count; i++)
                    {
                        clbEquip5.ClearSelected();
                        clbEquip5.SetItemChecked(i, item.Equip5[i]);
                    }
                }
                else
                //For these weird items that has more playable characters, try to be more flexible and use the others slots to add rest of characters
                {
                    // The EBOOT set shows Equip1 to Equip4 on the Equipable 2 tab instead. The
                    // Equipable tab's lists keep whatever they showed last.
                    for (int i = 0; i < clbEquipFF4A.Items.Count; i++)
                    {
                        clbEquipFF4A.ClearSelected();
                        clbEquipFF4A.SetItemChecked(i, item.Equip1[i]);
                    }

                    for (int i = 0; i < clbEquipFF4B.Items.Count; i++)
                    {
                        clbEquipFF4B.ClearSelected();
                        clbEquipFF4B.SetItemChecked(i, item.Equip2[i]);
                    }

                    for (int i = 0; i < clbEquipFF4C.Items.Count; i++)
                    {
                        clbEquipFF4C.ClearSelected();
                        clbEquipFF4C.SetItemChecked(i, item.Equip3[i]);
                    }

                    for (int i = 0; i < clbEquipFF4D.Items.Count; i++)
                    {
                        clbEquipFF4D.ClearSelected();
                        clbEquipFF4D.SetItemChecked(i, item.Equip4[i]);
                    }
                }

                //show item
                string idItem;

                // Pads the id to three digits: 7 gives "007", 42 gives "042", and 150 stays "150".
                if (item.Id < 10)
                    idItem = "00" + item.Id.ToString();
                else if (item.Id < 100)
                    idItem = "0" + item.Id.ToString();
                else
                    idItem = item.Id.ToString();

                lbItemId.Text = "Item " + idItem;
                // The same name list serves all three sets, indexed by id.
                lbName.Text = itemNames[item.Id];
                if (cbItemSet.SelectedIndex == 0 || cbItemSet.SelectedIndex == 1)
                {
                    // .DAT sets take the description block at the item's id.
                    tbDescription.Text = ItemDescriptions[item.Id];
                }
                else
                {
                    // The FF4 description list can be shorter than the id range. Ids past its end
                    // get a fixed text instead of an index error.
                    if (item.Id >= ItemDescriptionsFF4.Length)
                        tbDescription.Text = "Removed from this title";
                    else
                        tbDescription.Text = ItemDescriptionsFF4[item.Id];
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dgvItems_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // All four click events and the double-click come here. A header click gives
                // RowIndex -1, which loads nothing.
                if (e.RowIndex < 0)
                    return;
                // The row index is the itemList index, since the grid is bound straight to the
                // array. FillItem must run first because loadItem reads only the shared item.
                FillItem(e.RowIndex);
                loadItem();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void FillItem(int e)
        {
            try
            {
                // Copies each property that loadItem reads, one at a time, from entry e into the
                // shared item. Name is not copied, because loadItem looks names up in itemNames by
                // Id. An index outside itemList throws into the catch.
                item.Id = itemList[e].Id;
                item.Type = itemList[e].Type;
                item.Value = itemList[e].Value;
                item.ItemProperties2 = itemList[e].ItemProperties2;
                item.ItemProperties = itemList[e].ItemProperties;
                item.UseEffect = itemList[e].UseEffect;
                item.Attack = itemList[e].Attack;
                item.HitRate = itemList[e].HitRate;
                item.MagicDefense = itemList[e].MagicDefense;
                item.MagicEvade = itemList[e].MagicEvade;
                item.Strength = itemList[e].Strength;
                item.Speed = itemList[e].Speed;
                item.Stamina = itemList[e].Stamina;
                item.Intelligence = itemList[e].Intelligence;
                item.Spirit = itemList[e].Spirit;

                item.RacialAffinities = itemList[e].RacialAffinities;
                item.ElementalAffinities = itemList[e].ElementalAffinities;
                item.StatusAffinities = itemList[e].StatusAffinities;
                item.StatusAffinities2 = itemList[e].StatusAffinities2;
                item.Equip0 = itemList[e].Equip0;
                item.Equip1 = itemList[e].Equip1;
                item.Equip2 = itemList[e].Equip2;
                item.Equip3 = itemList[e].Equip3;
                item.Equip4 = itemList[e].Equip4;
                item.Equip5 = itemList[e].Equip5;
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void MoveUp(DataGridView dgv)
        {
            try
            {
                // Nothing happens on an empty grid or when the first row is already current.
                if (dgv.RowCount <= 0) return;
                if (dgv.CurrentRow.Index - 1 < 0) return;

                // Moves both the highlight and the current cell. Setting CurrentCell also changes
                // CurrentRow, so the next read of CurrentRow.Index already gives the new row.
                dgv.CurrentRow.Selected = false;
                dgv.Rows[dgv.CurrentRow.Index - 1].Selected = true;
                dgv.CurrentCell = dgv.Rows[dgv.CurrentRow.Index - 1].Cells[0];

                // Index of the row just moved to, used as the itemList index.
                int index = dgv.CurrentRow.Index;
                FillItem(index);
                loadItem();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void MoveDown(DataGridView dgv)
        {
            try
            {
                if (dgv.RowCount <= 0) return;
                // Nothing happens when the last row is already current.
                if (dgv.CurrentRow.Index + 1 >= dgv.Rows.Count) return;

                dgv.CurrentRow.Selected = false;
                dgv.Rows[dgv.CurrentRow.Index + 1].Selected = true;
                dgv.CurrentCell = dgv.Rows[dgv.CurrentRow.Index + 1].Cells[0];

                int index = dgv.CurrentRow.Index;
                // Same two-step load as a click: copy the entry, then display it.
                FillItem(index);
                loadItem();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dgvItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Up)) MoveUp(dgvItems);
            if (e.KeyCode.Equals(Keys.Down)) MoveDown(dgvItems);
            // Every key press is marked handled, arrow or not. The arrow cases have already moved
            // the row and loaded the item by this point.
            e.Handled = true;
        }

        private void btDebug_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] itemData;

                // For the .DAT sets, a record starts at 36 × id + 2, past the count header; id 3
                // starts at byte 110. For the EBOOT, the first table is out of id order, so
                // ebootRecord gives the position: item 176 (record 230) starts at address + 5520.
                if (cbItemSet.SelectedIndex == 0 || cbItemSet.SelectedIndex == 1)
                    itemData = File.ReadAllBytes(cbItemSet.SelectedIndex == 0 ? dataPath + itemPath + fileName : dataPath + itemPath2 + fileName2).Skip(36 * item.Id + 2).Take(36).ToArray();
                else
                    itemData = File.ReadAllBytes(".\\" + eboot).Skip(24 * ebootRecord[item.Id] + address).Take(24).ToArray();

                // Builds a hex dump string shown in FormDebug.
                string contents = "";

                int hit = 0;
                //hex display
                foreach (var data in itemData)
                {
                    hit++;

                    // Bytes up to 0x0F get a leading zero so each shows as two digits (0x0A
                    // becomes "0A"), and a line break follows every 16 bytes.
                    if (data <= 0xF)
                        contents += "0";

                    contents += data.ToString("X") + " ";

                    if (hit == 16)
                    {
                        hit = 0;
                        contents += "\r\n";
                    }
                }

                if (cbItemSet.SelectedIndex == 2)
                {
                    // The affinity and value tables are in id order, so their records sit at 10 ×
                    // id and 16 × id from their own start offsets.
                    byte[] itemStatsData = File.ReadAllBytes(".\\" + eboot).Skip(10 * item.Id + address3).Take(10).ToArray();

                    hit = 0;
                    //hex display
                    contents = contents + "\r\n\r\n";
                    foreach (var data in itemStatsData)
                    {
                        hit++;

                        if (data <= 0xF)
                            contents += "0";

                        contents += data.ToString("X") + " ";

                        // Breaking after 10 bytes puts the whole affinity record on one line.
                        if (hit == 10)
                        {
                            hit = 0;
                            contents += "\r\n";
                        }
                    }

                    byte[] itemSpellData = File.ReadAllBytes(".\\" + eboot).Skip(16 * item.Id + address2).Take(16).ToArray();

                    hit = 0;
                    //hex display
                    contents = contents + "\r\n\r\n";
                    foreach (var data in itemSpellData)
                    {
                        hit++;

                        if (data <= 0xF)
                            contents += "0";

                        contents += data.ToString("X") + " ";

                        if (hit == 16)
                        {
                            hit = 0;
                            contents += "\r\n";
                        }
                    }
                }

                // The title carries the id and the name. The dialog is modal, then closed and
                // disposed once it returns.
                FormDebug frmDebug = new FormDebug(contents, "item " + item.Id.ToString() + " - " + itemNames[item.Id]);
                frmDebug.ShowDialog();
                frmDebug.Close();
                frmDebug.Dispose();
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This will allow the user to choose another data/item loction.
        /// </summary>
        private void btLoadData_Click(object sender, EventArgs e)
        {
            try
            {
                // Also wired to the File menu's Open Data Folder item. Cancel leaves everything as
                // it was, and OK reloads the current set from the new folder.
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                DialogResult result = fbd.ShowDialog();

                if (result == DialogResult.OK)
                {
                    string path = fbd.SelectedPath;
                    InitializeForm(path);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void aboutLicensesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the about form modally, then closes and disposes of it.
            Form frmAbout = new FormAbout();
            frmAbout.ShowDialog();
            frmAbout.Close();
            frmAbout.Dispose();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void cbItemSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Reloads the newly chosen set from the current folder. While dataPath is empty,
                // as when ebootChecker sets the index during construction, InitializeForm returns
                // without loading.
                InitializeForm(dataPath);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void ebootChecker()
        {
            try
            {
                //Checks if the decrypted EBOOT exist on the main folder
                if (File.Exists(".\\" + eboot))
                {
                    // Reads the whole file. A file too short for the byte checks below throws, and
                    // the catch then drops the EBOOT entry.
                    byte[] fileData = File.ReadAllBytes(".\\" + eboot);

                    //Checks if it is really decrypted: bytes 1 to 3 of a decrypted main file spell ELF
                    string checkSumEboot = fileData[1].ToString() + fileData[2].ToString() + fileData[3].ToString();
                    // Each of the three bytes is turned into decimal text and the three are
                    // joined, so the test compares those joined digits rather than the raw bytes.
                    if (!checkSumEboot.Equals("697670"))
                    {
                        MessageBox.Show("The EBOOT is not decrypted. This will prevent the viewing and editing items for original Final Fantasy IV", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The selection moves to index 0 before RemoveAt(2), so the removed EBOOT
                        // entry is never the selected one. Only the two .DAT sets remain to choose
                        // from.
                        cbItemSet.SelectedIndex = 0;
                        cbItemSet.Items.RemoveAt(2);
                    }
                    else
                    {
                        // A valid EBOOT makes its set the starting selection.
                        cbItemSet.SelectedIndex = 2;

                        // The byte at offset 0x18 selects one of three offset sets, which change
                        // all three table starts together. Any other value keeps the current
                        // offsets, which start as the case 200 set.
                        switch (Convert.ToInt32(fileData[0x18]))
                        {
                            case 172:
                                address = 2617764;
                                address2 = 2626632;
                                address3 = 2623376;
                                break;

                            case 176:
                                address = 2617780;
                                address2 = 2626648;
                                address3 = 2623392;
                                break;

                            case 200:
                                address = 2618052;
                                address2 = 2626920;
                                address3 = 2623664;
                                break;
                        }
                    }
                }
                else
                {
                    // With no EBOOT in the working directory, the form falls back to the .DAT sets
                    // in the same way as for an encrypted file.
                    MessageBox.Show("The decrypted EBOOT.BIN file must be placed on the main folder. Without it, viewing and editing items for original Final Fantasy IV can't be done.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    cbItemSet.SelectedIndex = 0;
                    cbItemSet.Items.RemoveAt(2);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Any error here, such as a short or unreadable file, falls back to the two .DAT
                // sets as the branches above do.
                cbItemSet.SelectedIndex = 0;
                cbItemSet.Items.RemoveAt(2);
            }
        }
    }
}
