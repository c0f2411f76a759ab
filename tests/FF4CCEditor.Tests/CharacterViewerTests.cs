/*
 * Builds a decrypted EBOOT.BIN and one chapter's start and level files in an empty data folder,
 * then checks what the character viewer shows for a character of each set. The EBOOT set comes
 * first: 33 rows, the first character's stats, gear, 99 growth rows and portrait. Choosing
 * cbGameSelect index 1 must then list the chapter's 40 characters and read character 3 from the
 * chapter files. Every load goes through Editor, which fails the test if a message box appears.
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
    public class CharacterViewerTests
    {
        private static byte[] Portrait(Color colour)
        {
            // An 8 by 8 picture of 64 identical 32-bit pixels, so any pixel, such as (3, 3) below,
            // must come out in the given colour.
            return Tim2.File(8, 8, Tim2.Direct32, Enumerable.Repeat(Tim2.Rgba(colour), 64).SelectMany(b => b).ToArray());
        }

        private static decimal[] Values(Form form, params string[] names)
        {
            return names.Select(name => Editor.Field<NumericUpDown>(form, name).Value).ToArray();
        }

        [Fact]
        public void ShowsACharacterOfTheEbootAndOfAChapter()
        {
            Editor.Reset();
            // 33 character records of 32 bytes, then growth rows of 16 bytes for 13 of them from
            // level 1; levels 71 to 78 go to the level table.
            byte[] eboot = Editor.Eboot(2660000);
            // Only the first 30 of each 32 bytes are set; bytes 2-3 hold 0x2C 0x01 and bytes 12-13
            // hold 0x10 0x27, which read little-endian give HP 300 and 10000 in nudIXP.
            for (int j = 0; j < 33; j++)
                new byte[] { 1, 1, 0x2C, 0x01, 50, 0, 11, 12, 13, 14, 15, 0, 0x10, 0x27, 0, 0, 7, 0, 1, 0, 9, 0, 2, 0, 30, 0, 40, 0, 50, 0 }.CopyTo(eboot, 0x27EE80 + 32 * j);
            // Byte 8 of each row is its level within its character (row 9 holds 10), except the
            // 71st row, whose 0xFE marks a level that goes to the level table.
            for (int row = 0; row < 13 * 99; row++)
                new byte[] { 20, 30, 2, 4, (byte)row, 1, 0, 0, (byte)(row % 99 == 70 ? 0xFE : row % 99 + 1) }.CopyTo(eboot, 0x2842D0 + 16 * row);
            File.WriteAllBytes("EBOOT.BIN", eboot);
            Editor.Write("menu/menu_common_4/face_4_00.tm2", Portrait(Color.Orange));
            // A chapter's start file: two bytes, then per character a length byte and a 33-byte
            // record; its level file: a header, 40 offsets, then 99 rows of 17 bytes a character.
            byte[] record = { 0, 0, 0, 0, 0, 0, 0, 0, 2, 5, 60, 0xE8, 0x03, 80, 0, 3, 0, 0, 0, 4, 0, 5, 0, 6, 0 };
            Editor.Write("tadat/sp/tadat_00_pro/2_start.dat", new byte[2].Concat(Enumerable.Repeat(new byte[1].Concat(record).Concat(new byte[8]), 40).SelectMany(b => b)).ToArray());
            byte[] levels = new byte[164 + 40 * 99 * 17];
            for (int j = 0; j < 40; j++)
            {
                // Character j's 99 rows of 17 bytes follow the 164-byte header: character 1 starts
                // at 164 + 1683 = 1847.
                BitConverter.GetBytes(164 + j * 99 * 17).CopyTo(levels, 4 + 4 * j);
                for (int row = 0; row < 99; row++)
                    new byte[] { 1, 2, 3, 4, 100, 0, 0, 0, (byte)(row + 1), 7, 7, 7, 7, (byte)row }.CopyTo(levels, 164 + (j * 99 + row) * 17);
            }
            Editor.Write("tadat/sp/tadat_00_pro/0_level.dat", levels);
            Editor.Write("menu/menu_common_ta/face_ta_03.tm2", Portrait(Color.Teal));

            FormCharacter form = Editor.Open(() => new FormCharacter(Editor.Data));
            DataGridView characters = Editor.Field<DataGridView>(form, "dgvChar");
            DataGridView growth = Editor.Field<DataGridView>(form, "dgvLevels");
            ImageBox portrait = Editor.Field<ImageBox>(form, "imageBoxChar");
            Assert.Equal(33, characters.Rows.Count);
            // Portraits load while another program reads them.
            using (File.OpenRead(Path.Combine(Editor.Data, "menu/menu_common_4/face_4_00.tm2")))
                Editor.ClickRow(form, "dgvChar_CellDoubleClick", 0);
            Assert.Equal(new decimal[] { 1, 99, 300, 50, 10000, 11, 12, 13, 14, 15, 1, 2 }, Values(form, "nudLevel", "nudLevelCap", "nudHP", "nudMP", "nudIXP", "nudSTR", "nudSPD", "nudSTM", "nudINT", "nudSPR", "nudTotalRight", "nudTotalLeft"));
            Assert.Equal(new[] { 1, 7, 9, 30, 40, 50 }, new[] { "cbHand", "cbRightHand", "cbLeftHand", "cbHead", "cbArmor", "cbArms" }.Select(name => Editor.Field<ComboBox>(form, name).SelectedIndex));
            Assert.Equal(99, growth.Rows.Count);
            // Rows 9 and 68 show byte 8 as written (10 and 69); row 70 shows 0 because its 0xFE
            // goes to the level table, whose first row must show -2.
            Assert.Equal(new object[] { 10, 0, 69 }, new[] { 9, 70, 68 }.Select(row => growth.Rows[row].Cells["Str"].Value));
            Assert.Equal(-2, Editor.Field<DataGridView>(form, "dgvLevelTable").Rows[0].Cells["Str"].Value);
            Assert.Equal(Color.Orange.ToArgb(), ((Bitmap)portrait.Image).GetPixel(3, 3).ToArgb());

            Assert.Empty(Editor.Answer(() => Editor.Field<ComboBox>(form, "cbGameSelect").SelectedIndex = 1));
            Assert.Equal(40, characters.Rows.Count);
            Editor.ClickRow(form, "dgvChar_CellDoubleClick", 3);
            // Bytes 0xE8 0x03 of the chapter record give HP 1000.
            Assert.Equal(new decimal[] { 5, 60, 1000, 80, 5 }, Values(form, "nudLevel", "nudLevelCap", "nudHP", "nudMP", "nudSTR"));
            Assert.Equal(new[] { 2, 3, 0, 4, 5, 6 }, new[] { "cbHand", "cbRightHand", "cbLeftHand", "cbHead", "cbArmor", "cbArms" }.Select(name => Editor.Field<ComboBox>(form, name).SelectedIndex));
            Assert.Equal(99, growth.Rows.Count);
            Assert.Equal("Spell 012", growth.Rows[12].Cells["Spell"].Value);
            Assert.Equal(Color.Teal.ToArgb(), ((Bitmap)portrait.Image).GetPixel(3, 3).ToArgb());
            form.Close();
        }
    }
}
