/*
 * Writes a decrypted EBOOT.BIN with one monster record, three identical copies of monster_gil.dat,
 * a 0_monster.dat and two 4-bit pictures of monster 1, then works through the monster viewer's
 * three sets. It edits and saves an EBOOT monster, then a .dat monster, checking the edited and
 * backup copies and that all three monster_gil.dat copies receive the change, and finally restores
 * the .dat backup. Along the way it checks a monster's pictures and their paging, and that
 * switching sets leaves the item combo's length unchanged.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cyotek.Windows.Forms;
using Xunit;

namespace FF4CCEditor.Tests
{
    public class MonsterViewerTests
    {
        /// <summary>
        /// Saving a monster_gil.dat record must write the same bytes to each of these three paths.
        /// </summary>
        private static readonly string[] copies = { "battle/BattleTAMonster/1_monster_gil.dat", "tadat/sp/tadat_06_gil/3_monster_gil.dat", "menu/zukan/174_monster_gil.dat" };

        /// <summary>
        /// A .dat record: the name's length and bytes, then 45 data bytes.
        /// </summary>
        private static byte[] Record(byte[] name, int level, int hp, int item1)
        {
            byte[] data = new byte[45];
            data[0] = (byte)level;
            BitConverter.GetBytes(hp).CopyTo(data, 1);
            BitConverter.GetBytes(120).CopyTo(data, 5);
            BitConverter.GetBytes(70000).CopyTo(data, 9);
            new byte[] { 1, 20, 80, 3, 4, 10, 11, 6, 0x02, 0x04, 0x01, 0x02, 0, 0, 0x08, 0, 5 }.CopyTo(data, 13);
            BitConverter.GetBytes((short)item1).CopyTo(data, 30);
            // A record is 1 + name length + 45 bytes, so the first record's 4-byte name makes it
            // 50 bytes long.
            return new[] { (byte)name.Length }.Concat(name).Concat(data).ToArray();
        }

        private static byte[] DatFile(params byte[][] records)
        {
            return BitConverter.GetBytes((short)records.Length).Concat(records.SelectMany(r => r)).ToArray();
        }

        private static Color Shown(FormMonsterEditor form)
        {
            return ((Bitmap)Editor.Field<ImageBox>(form, "imageBoxMonster").Image).GetPixel(1, 0);
        }

        [Fact]
        public void ListsAllThreeSetsShowsAMonsterAndSavesAndRestoresIt()
        {
            Editor.Reset();
            byte[] eboot = Editor.Eboot(2812200);
            // Level 12 is byte 0, and bytes 4-7 read little-endian give HP 0x105DC.
            new byte[] { 12, 0, 0, 0, 0xDC, 0x05, 0x01, 0, 0x2C, 0x01, 0xFA, 0, 2, 40, 90, 0, 5, 0, 0, 7, 0, 10, 12, 16, 0, 9, 0x01, 0x02 }.CopyTo(eboot, 2799480);
            new byte[] { 2, 0, 5, 0, 6, 0 }.CopyTo(eboot, 2807576);
            File.WriteAllBytes("EBOOT.BIN", eboot);
            byte[] gil = DatFile(Record(new byte[] { 0x83, 0x41, 0x83, 0x00 }, 9, 800, 3), Record(new byte[] { 0x83, 0x45 }, 15, 2000, 4), Record(new byte[] { 0x83, 0x4A }, 20, 3000, 7));
            foreach (string copy in copies)
                Editor.Write(copy, gil);
            Editor.Write("battle/BattleTAMonster/0_monster.dat", DatFile(Record(new byte[] { 0x83, 0x41 }, 1, 10, 0), Record(new byte[] { 0x83, 0x43 }, 2, 20, 0)));
            Color[][] palettes = { new[] { Color.Black, Color.Red, Color.Blue }, new[] { Color.Black, Color.Lime, Color.Yellow } };
            // Each byte 0x21 packs palette indices 1 and 2; the pixel at x 1 is expected in index
            // 2's colour, Blue in the first picture and Yellow in the second.
            Editor.Write("battle/DebugEnemy/ms_001_a.tm2", Tim2.File(32, 8, Tim2.Indexed4, Enumerable.Repeat((byte)0x21, 128).ToArray(), palettes[0].Concat(new Color[13]).ToArray()));
            Editor.Write("battle/DebugEnemy/ms_001_b.tm2", Tim2.File(32, 8, Tim2.Indexed4, Enumerable.Repeat((byte)0x21, 128).ToArray(), palettes[1].Concat(new Color[13]).ToArray()));

            FormMonsterEditor form = Editor.Open(() => new FormMonsterEditor(Editor.Data));
            ComboBox sets = Editor.Field<ComboBox>(form, "cbMonsterSet");
            DataGridView grid = Editor.Field<DataGridView>(form, "dgvMonsters");
            NumericUpDown hp = Editor.Field<NumericUpDown>(form, "nudHP");
            ComboBox item1 = Editor.Field<ComboBox>(form, "cbItem1");
            int items = item1.Items.Count;
            // The EBOOT set, index 2, is chosen at start and lists 288 monsters.
            Assert.Equal(2, sets.SelectedIndex);
            Assert.Equal(288, grid.Rows.Count);
            Editor.ClickRow(form, "dgvMonsters_CellDoubleClick", 0);
            Assert.Equal(new decimal[] { 12, 0x105DC, 300, 250, 40, 10, 12, 25 }, new[] { "nudLevel", "nudHP", "nudXP", "nudGil", "nudSTR", "nudMinSpeed", "nudMaxSpeed", "nudDropRate" }.Select(name => Editor.Field<NumericUpDown>(form, name).Value));
            Assert.Equal(new[] { 5, 6, 1 }, new[] { "cbItem1", "cbItem2", "cbATB" }.Select(name => Editor.Field<ComboBox>(form, name).SelectedIndex));
            Assert.True(Editor.Field<CheckBox>(form, "cbBoss").Checked);
            hp.Value = 1600;
            Assert.Single(Editor.Answer(() => Editor.Click(form, "btSave_Click")));
            // Saving an EBOOT monster keeps the untouched file in backup, writes the change to
            // edited and copies edited over the main EBOOT.BIN.
            Assert.Equal(eboot, File.ReadAllBytes("backup/EBOOT.BIN"));
            Assert.Equal(1600, BitConverter.ToInt32(File.ReadAllBytes("edited/EBOOT.BIN"), 2799480 + 4));
            Assert.Equal(File.ReadAllBytes("edited/EBOOT.BIN"), File.ReadAllBytes("EBOOT.BIN"));

            Assert.Empty(Editor.Answer(() => sets.SelectedIndex = 1));
            Assert.Equal(2, grid.Rows.Count);
            // Changing sets must neither add to nor shrink the item list.
            Assert.Equal(items, item1.Items.Count);
            Assert.Empty(Editor.Answer(() => sets.SelectedIndex = 0));
            Assert.Equal(3, grid.Rows.Count);
            Editor.ClickRow(form, "dgvMonsters_CellDoubleClick", 0);
            Assert.Equal("ア<0x0>", Editor.Field<TextBox>(form, "tbName").Text);
            Assert.Equal(800, hp.Value);
            // For a .dat set cbBoss is checked, clbSpecialFlags2 is shown and clbSpecialFlags is
            // hidden.
            Assert.Equal(new[] { true, true, false }, new[] { "cbBoss", "clbSpecialFlags2", "clbSpecialFlags" }.Select(name => Editor.Field<Control>(form, name)).Select(c => c is CheckBox ? ((CheckBox)c).Checked : c.Visible));

            // Monster 1 has two pictures; Next and Previous go from one to the other.
            // Pictures load while another program reads them.
            using (File.OpenRead(Path.Combine(Editor.Data, "battle/DebugEnemy/ms_001_a.tm2")))
            using (File.OpenRead(Path.Combine(Editor.Data, "battle/DebugEnemy/ms_001_b.tm2")))
                Editor.ClickRow(form, "dgvMonsters_CellDoubleClick", 1);
            Label pictures = Editor.Field<Label>(form, "lbTotalPictures");
            Assert.Equal("1 / 2", pictures.Text);
            Color first = Shown(form);
            // Color.FromArgb drops the known-colour name that makes Color.Blue unequal to a pixel
            // colour of the same value; either picture may come first.
            Assert.Contains(first, new[] { Color.Blue, Color.Yellow }.Select(c => Color.FromArgb(c.ToArgb())));
            Editor.Click(form, "btNext_Click");
            Assert.Equal("2 / 2", pictures.Text);
            Assert.NotEqual(first, Shown(form));
            Editor.Click(form, "btPrevious_Click");
            Assert.Equal(first, Shown(form));

            hp.Value = 4321;
            Assert.Equal(new[] { "The monster data for the current monster will be saved to file." }, Editor.Answer(() => Editor.Click(form, "btSave_Click")));
            byte[] saved = (byte[])gil.Clone();
            // The 2-byte count and the 50-byte first record, then the second record's length byte,
            // 2 name bytes and level byte: HP starts at byte 56.
            BitConverter.GetBytes(4321).CopyTo(saved, 2 + 50 + 1 + 2 + 1);
            foreach (string copy in copies)
                Assert.Equal(saved, File.ReadAllBytes(Path.Combine(Editor.Data, copy)));
            Assert.Equal(saved, File.ReadAllBytes("edited/monster_gil.dat"));
            Assert.Equal(gil, File.ReadAllBytes("backup/monster_gil.dat"));
            Assert.Equal(4321, grid.Rows[1].Cells["HP"].Value);
            // The edited row stays current after saving.
            Assert.Equal(1, grid.CurrentCell.RowIndex);

            Assert.Equal(new[] { "Would you like to restore a backup of the MonsterFile?" }, Editor.Answer(() => Editor.Click(form, "btBackup_Click")));
            foreach (string copy in copies)
                Assert.Equal(gil, File.ReadAllBytes(Path.Combine(Editor.Data, copy)));
            // Restoring reloads the grid, so row 1 shows its original HP 2000.
            Assert.Equal(2000, grid.Rows[1].Cells["HP"].Value);
            form.Close();
        }
    }
}
