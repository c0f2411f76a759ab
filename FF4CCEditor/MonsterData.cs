using System;
using System.Linq;
using System.Text;
using FF4CCEditor.Properties;

namespace FF4CCEditor
{
    /// <summary>
    /// One monster record. Id and Monster come first, because they are the two columns
    /// FormMonsterEditor's grid shows and the current cell goes to column 0.
    /// </summary>
    class MonsterData
    {
        private static readonly string[] tableJP1 = ShiftJisTable(0x83);
        private static readonly string[] tableJP2 = ShiftJisTable(0x81);
        private static readonly string[] tableJP3 = ShiftJisTable(0x82);
        private static readonly string[] items = ItemTable();

        /// <summary>
        /// The second byte of a name's two-byte character indexes the table its first byte picks:
        /// 0x83 decodeTableJP1, 0x81 decodeTableJP2 and 0x82 decodeTableJP3. "" marks a pair that
        /// stands for no character.
        /// </summary>
        public string[] decodeTableJP1 = tableJP1;
        public string[] decodeTableJP2 = tableJP2;
        public string[] decodeTableJP3 = tableJP3;
        /// <summary>
        /// Item names by item id, "" past the end of the item list.
        /// </summary>
        public string[] decodeItems = items;
        /// <summary>
        /// The name's length in bytes, as the record's length byte in a .dat file gives it.
        /// </summary>
        public int NameLength;

        public int Id { get; set; }
        public string Monster { get; set; }
        public string Name { get; set; }
        public string NameRomanji { get; set; }
        public int Level { get; set; }
        public int HP { get; set; }
        public int XP { get; set; }
        public int Gil { get; set; }
        public int AttackX { get; set; }
        public int Attack { get; set; }
        public int Accuracy { get; set; }
        public int DefenseX { get; set; }
        public int Defense { get; set; }
        public int Evasion { get; set; }
        public int MagicDefenseX { get; set; }
        public int MagicDefense { get; set; }
        public int MagicEvasion { get; set; }
        public int SpeedMin { get; set; }
        public int SpeedMax { get; set; }
        public int SpellPower { get; set; }
        public int DropRate { get; set; }
        public int Atb { get; set; }
        public int Item1 { get; set; }
        public int Item2 { get; set; }
        public int Item3 { get; set; }
        public int Item4 { get; set; }
        public bool[] SpecialFlags { get; set; }
        public bool[] MonsterType { get; set; }
        public bool[] ElementInmunities { get; set; }
        public bool[] Weaknesses { get; set; }
        public bool[] StatusAffinities { get; set; }
        public bool[] StatusAffinities2 { get; set; }
        public bool[] StatusInmunities { get; set; }
        public bool[] StatusInmunities2 { get; set; }

        /// <summary>
        /// Splits one byte into eight flags, the least significant bit first.
        /// </summary>
        public bool[] toBoolean(byte b)
        {
            return Enumerable.Range(0, 8).Select(i => (b >> i & 1) == 1).ToArray();
        }

        /// <summary>
        /// The names are Shift-JIS (code page 932). Entry i is the one character that the pair
        /// lead, i stands for, or "" where the pair stands for none.
        /// </summary>
        private static string[] ShiftJisTable(byte lead)
        {
            Encoding shiftJis = Encoding.GetEncoding(932);
            string[] table = new string[256];
            for (int i = 0; i < 256; i++)
            {
                byte[] pair = { lead, (byte)i };
                string text = shiftJis.GetString(pair);
                table[i] = text.Length == 1 && shiftJis.GetBytes(text).SequenceEqual(pair) ? text : "";
            }
            return table;
        }

        private static string[] ItemTable()
        {
            string[] names = Resources.FF4CCitems.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            return Enumerable.Range(0, 256).Select(i => i < names.Length ? names[i] : "").ToArray();
        }
    }
}
