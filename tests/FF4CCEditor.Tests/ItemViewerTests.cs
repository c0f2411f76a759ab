/*
 * Writes a decrypted EBOOT.BIN with two of its item tables set, plus the .dat item files of two
 * chapter sets, then checks that the item viewer lists and decodes an item of each of the three
 * sets. The EBOOT set is open first with 325 rows; cbItemSet index 0 or 1 swaps in the 2 or 3
 * records of the matching .dat file. Debug must dump the bytes of the chosen set's own record, and
 * warn when no data folder was given.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FF4CCEditor.Tests
{
    public class ItemViewerTests
    {
        /// <summary>
        /// A .dat item record of 36 bytes: type, value, flag bytes, use effect, affinities,
        /// attack and the other stats (signed), then the six equip bytes.
        /// </summary>
        private static byte[] Record(byte type, int value, byte attack)
        {
            byte[] record = new byte[36];
            record[0] = type;
            BitConverter.GetBytes(value).CopyTo(record, 1);
            // Bytes 5 to 23; byte 19's 0xFE must show as STR -2, and each flag byte has one bit
            // set so each checked list's first checked item is fixed, such as 0x08 in byte 5
            // expected as item 3 of clbItemProperties2.
            new byte[] { 0x08, 0x02, 0, 12, 0, 0, 0x04, 0x08, 0x10, 0x20, attack, 90, 3, 4, 0xFE, 2, 1, 0, 5 }.CopyTo(record, 5);
            // Bit 0 of byte 31 and bit 7 of byte 35 are expected as the first item of clbEquip1
            // and the eighth of clbEquip5.
            record[31] = 0x01;
            record[35] = 0x80;
            return record;
        }

        private static bool[] Checked(Form form, string list)
        {
            CheckedListBox box = Editor.Field<CheckedListBox>(form, list);
            return Enumerable.Range(0, box.Items.Count).Select(box.GetItemChecked).ToArray();
        }

        [Fact]
        public void ShowsAnItemOfEachSet()
        {
            Editor.Reset();
            byte[] eboot = Editor.Eboot(2632120);
            // The first table holds item 252 at its 177th record; the value table is in id order.
            eboot[2618052 + 176 * 24 + 4] = 99;
            // Bytes 4-7 of entry 252 read little-endian give the expected 0x01001F40 in nudValue.
            new byte[] { 5, 0, 0, 0, 0x40, 0x1F, 0, 1 }.CopyTo(eboot, 2626920 + 252 * 16);
            eboot[2626920 + 200 * 16 + 12] = 50;
            File.WriteAllBytes("EBOOT.BIN", eboot);
            // A .dat file starts with its record count as a 2-byte number.
            byte[] gil = BitConverter.GetBytes((short)2).Concat(Record(3, 10, 1)).Concat(Record(5, 1500, 42)).ToArray();
            Editor.Write("tadat/sp/tadat_06_gil/0_item_gil.dat", gil);
            byte[] afterYears = BitConverter.GetBytes((short)3).Concat(Record(1, 7, 7)).Concat(Record(13, 250, 60)).Concat(Record(0, 1, 0)).ToArray();
            Editor.Write("tadat/tadat/2_item.dat", afterYears);

            FormItemEditor form = Editor.Open(() => new FormItemEditor(Editor.Data));
            ComboBox sets = Editor.Field<ComboBox>(form, "cbItemSet");
            DataGridView grid = Editor.Field<DataGridView>(form, "dgvItems");
            Assert.Equal(325, grid.Rows.Count);
            Editor.ClickRow(form, "dgvItems_CellDoubleClick", 252);
            Assert.Equal(new decimal[] { 99, 0x01001F40 }, new[] { "nudAttack", "nudValue" }.Select(name => Editor.Field<NumericUpDown>(form, name).Value));
            Assert.Equal("Swords", Editor.Field<TextBox>(form, "tbType").Text);
            // 0x63 is the attack 99 placed at byte 4 of the first table's 24-byte record, so the
            // dump must come from that record.
            Assert.Contains("00 00 00 00 63 00 ", Editor.Answer(() => Editor.Click(form, "btDebug_Click")).Single());
            Editor.ClickRow(form, "dgvItems_CellDoubleClick", 200);
            Assert.Equal(47, Editor.Field<ComboBox>(form, "cbUseEffect").SelectedIndex);

            Assert.Empty(Editor.Answer(() => sets.SelectedIndex = 0));
            Assert.Equal(2, grid.Rows.Count);
            Editor.ClickRow(form, "dgvItems_CellDoubleClick", 1);
            Assert.Equal("Swords", Editor.Field<TextBox>(form, "tbType").Text);
            Assert.Equal(new decimal[] { 1500, 42, 90, 3, 4, -2, 2, 1, 0, 5 }, new[] { "nudValue", "nudAttack", "nudHitRate", "nudMagicDefense", "nudMagicEvasionRate", "nudSTR", "nudSPD", "nudSTA", "nudINT", "nudSPR" }.Select(name => Editor.Field<NumericUpDown>(form, name).Value));
            Assert.Equal(12, Editor.Field<ComboBox>(form, "cbUseEffect").SelectedIndex);
            Assert.Equal(new[] { 3, 1, 2, 3, 4, 0, 7 }, new[] { "clbItemProperties2", "clbItemProperties", "clbElementalAffinities", "clbStatusAffinities1", "clbStatusAffinities2", "clbEquip1", "clbEquip5" }.Select(list => Array.IndexOf(Checked(form, list), true)));
            Assert.Equal("Item 001", Editor.Field<TextBox>(form, "tbDescription").Text);

            // Debug shows the record of the chosen set's own file.
            Assert.Empty(Editor.Answer(() => sets.SelectedIndex = 1));
            Assert.Equal(3, grid.Rows.Count);
            Editor.ClickRow(form, "dgvItems_CellDoubleClick", 1);
            Assert.Equal("Axes", Editor.Field<TextBox>(form, "tbType").Text);
            string debug = Editor.Answer(() => Editor.Click(form, "btDebug_Click")).Single();
            Assert.StartsWith("item 1 - Item 001", debug);
            // Skipping the 2-byte count and the 36-byte first record lands on the clicked second
            // record, whose first 16 bytes must appear in the dump.
            Assert.Contains(string.Join(" ", afterYears.Skip(2 + 36).Take(16).Select(b => b.ToString("X2"))), debug);
            form.Close();

            // Before a folder is loaded, Debug warns.
            FormItemEditor unloaded = Editor.Open(() => new FormItemEditor(""));
            // With an empty folder name nothing is loaded, and Debug must show exactly one
            // message.
            Assert.Single(Editor.Answer(() => Editor.Click(unloaded, "btDebug_Click")));
            unloaded.Close();
        }
    }
}
