/*
 * Builds a 3 by 2 cell map in a CN_test folder with three 512-pixel indexed tilesets, a hit file
 * and a taller background map, then checks the map viewer's picture pixel by pixel. Each palette
 * index has its own colour, so every expected pixel follows from the tile, tileset and offset
 * inside the tile. The test then toggles the collision overlays, comparing cell centres with the
 * plain picture, adds and removes the background, and moves to an empty folder, after which the
 * image box must stay empty.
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
    public class MapViewerTests
    {
        private const int width = 3, height = 2;
        private static readonly string[] kinds = { "base", "var", "anm" };

        private static Color Colour(int index)
        {
            // The red channel equals the index, so all 256 palette colours differ; index * 3 is
            // taken before the & 255 mask.
            return Color.FromArgb(255, index, 255 - index, index * 3 & 255);
        }

        /// <summary>
        /// The colour index of a pixel of one of the three tilesets.
        /// </summary>
        private static int Index(int tileset, int x, int y)
        {
            // The tileset term shifts each tileset's indices by 50, so a tile drawn from the wrong
            // tileset shows wrong colours.
            return (x * 7 + y * 13 + tileset * 50) & 0xFF;
        }

        /// <summary>
        /// A .cn2 map: width, height, two layers of (tile, tileset) pairs, then the given collision
        /// blocks. Tileset 3 draws nothing.
        /// </summary>
        private static byte[] Map(int[][] layer1, int[][] layer2, params byte[][] collisions)
        {
            byte[] size = { width, 0, height, 0 };
            // Width and height take two bytes each, low byte first; each cell is a tile byte and a
            // tileset byte, all of layer 1 before layer 2.
            return size.Concat(layer1.Concat(layer2).SelectMany(cell => cell.Select(b => (byte)b))).Concat(collisions.SelectMany(b => b)).ToArray();
        }

        private static byte[] Block(int cell, byte code)
        {
            byte[] block = new byte[width * height];
            block[cell] = code;
            return block;
        }

        private static Color Expected(int[] cell, int x, int y)
        {
            // A tileset row holds 16 tiles of 32 pixels: tile 18 sits at column 2, row 1, so its
            // pixel (5, 9) is tileset pixel (69, 41).
            return Colour(Index(cell[1], cell[0] % 16 * 32 + x, cell[0] / 16 * 32 + y));
        }

        /// <summary>
        /// The cells whose centre differs between two pictures of the map.
        /// </summary>
        private static int[] Changed(Image first, Image second)
        {
            // Cells are numbered row by row; cell 4 is column 1, row 1, with its centre at (48,
            // 48).
            return Enumerable.Range(0, width * height)
                .Where(cell => ((Bitmap)first).GetPixel(cell % width * 32 + 16, cell / width * 32 + 16) != ((Bitmap)second).GetPixel(cell % width * 32 + 16, cell / width * 32 + 16))
                .ToArray();
        }

        [Fact]
        public void DrawsAMapFromBothLayersWithItsCollisionsAndBackground()
        {
            Editor.Reset();
            Color[] palette = Enumerable.Range(0, 256).Select(Colour).ToArray();
            for (int tileset = 0; tileset < 3; tileset++)
            {
                byte[] pixels = new byte[512 * 512];
                for (int i = 0; i < pixels.Length; i++)
                    pixels[i] = (byte)Index(tileset, i % 512, i / 512);
                Editor.Write("CN_test/town_a_" + kinds[tileset] + ".tm2", Tim2.File(512, 512, Tim2.Indexed8, pixels, palette));
            }
            int[][] layer1 = { new[] { 0, 0 }, new[] { 18, 1 }, new[] { 255, 2 }, new[] { 0, 3 }, new[] { 33, 0 }, new[] { 100, 1 } };
            int[][] layer2 = { new[] { 0, 3 }, new[] { 0, 3 }, new[] { 0, 3 }, new[] { 0, 3 }, new[] { 0, 3 }, new[] { 7, 2 } };
            // The map's own collision blocks mark cell 0, then cell 1; the hit file's blocks mark
            // cell 2, then cell 4.
            Editor.Write("CN_test/town_test_01.cn2", Map(layer1, layer2, Block(0, 0x01), Block(1, 0x20)));
            Editor.Write("CN_test/hm_test_01_hit.cns", Block(2, 0x01).Concat(Block(4, 0x50)).ToArray());
            // The background is a row taller than the map.
            int[][] background = Enumerable.Repeat(new[] { 1, 0 }, width * (height + 1)).ToArray();
            byte[] backgroundMap = Map(background, Enumerable.Repeat(new[] { 0, 3 }, width * (height + 1)).ToArray());
            // Byte 2 is the height's low byte, set to 3 rows.
            backgroundMap[2] = height + 1;
            Editor.Write("CN_test/town_test_bg.cn2", backgroundMap);
            Directory.CreateDirectory(Path.Combine(Editor.Data, "CN_other"));

            FormMapEditor form = Editor.Open(() => new FormMapEditor(Editor.Data));
            ListView folders = Editor.Field<ListView>(form, "listViewFolders");
            ListView maps = Editor.Field<ListView>(form, "listViewMaps");
            ListView backgrounds = Editor.Field<ListView>(form, "listViewBackgrounds");
            ImageBox imageBox = Editor.Field<ImageBox>(form, "imageBox");
            Assert.Equal(new[] { "No map loaded" }, Editor.Answer(() => Editor.Click(form, "saveMapAsPNGToolStripMenuItem_Click")));
            ListViewItem testFolder = folders.Items.Cast<ListViewItem>().Single(item => item.Text == "CN_test");
            // Sorted before comparing, so the viewer's folder order does not matter.
            Assert.Equal(new[] { "CN_other", "CN_test" }, folders.Items.Cast<ListViewItem>().Select(item => item.Text).OrderBy(name => name));

            // Tilesets load while another program reads them.
            using (File.OpenRead(Path.Combine(Editor.Data, "CN_test/town_a_base.tm2")))
                Assert.Empty(Editor.Answer(() => testFolder.Selected = true));
            Assert.Equal(new[] { "town_test_01.cn2" }, maps.Items.Cast<ListViewItem>().Select(item => item.Text));
            Assert.Equal(new[] { "No Background", "town_test_bg.cn2" }, backgrounds.Items.Cast<ListViewItem>().Select(item => item.Text));
            Assert.Empty(Editor.Answer(() => maps.Items[0].Selected = true));

            Bitmap output = Editor.Field<Bitmap>(form, "output");
            Assert.Same(output, imageBox.Image);
            Assert.Equal(new Size(width * 32, height * 32), output.Size);
            for (int cell = 0; cell < width * height; cell++)
            {
                // Layer 2 covers layer 1 wherever its tileset is below 3; cell 3 has tileset 3 in
                // both layers and must be fully transparent.
                int[] shown = layer2[cell][1] < 3 ? layer2[cell] : layer1[cell];
                foreach (Point pixel in new[] { new Point(0, 0), new Point(5, 9), new Point(31, 30) })
                {
                    Color expected = shown[1] < 3 ? Expected(shown, pixel.X, pixel.Y) : Color.FromArgb(0, 0, 0, 0);
                    Assert.Equal(expected.ToArgb(), output.GetPixel(cell % width * 32 + pixel.X, cell / width * 32 + pixel.Y).ToArgb());
                }
            }

            // The collision combo's first entry shows the hit file's blocks, the second the map's.
            Editor.Field<CheckBox>(form, "checkBoxHit").Checked = true;
            // Against the unmarked output, the hit file's first block shows on cell 2 alone.
            Assert.Equal(new[] { 2 }, Changed(output, imageBox.Image));
            Editor.Field<CheckBox>(form, "checkBoxHit2").Checked = true;
            // With checkBoxHit2 also set only cell 4 differs, so the first block's marking no
            // longer shows.
            Assert.Equal(new[] { 4 }, Changed(output, imageBox.Image));
            Editor.Field<ComboBox>(form, "cbCollisionsSelect").SelectedIndex = 1;
            // Index 1 switches to the map's own blocks, whose second marks cell 1.
            Assert.Equal(new[] { 1 }, Changed(output, imageBox.Image));
            Editor.Field<CheckBox>(form, "checkBoxHit").Checked = true;
            Assert.Equal(new[] { 0 }, Changed(output, imageBox.Image));
            Editor.Field<CheckBox>(form, "checkBoxHit").Checked = false;
            // With the overlay off, the image box holds the very same output bitmap again.
            Assert.Same(output, imageBox.Image);

            // The background shows through the map's empty cell, and "No Background" takes it away.
            Assert.True(backgrounds.Enabled);
            Assert.Empty(Editor.Answer(() => backgrounds.Items[1].Selected = true));
            Bitmap withBackground = Editor.Field<Bitmap>(form, "output");
            // Only cell 3, empty in both layers, takes the background's tile; pixel (16, 48) is
            // its centre.
            Assert.Equal(new[] { 3 }, Changed(output, withBackground));
            Assert.Equal(Expected(background[3], 16, 16), withBackground.GetPixel(16, 48));
            Assert.Empty(Editor.Answer(() => backgrounds.Items[0].Selected = true));
            Assert.Empty(Changed(output, Editor.Field<Bitmap>(form, "output")));
            // The picture keeps the map's 96 by 64 size though the background is a row taller.
            Assert.Equal(output.Size, Editor.Field<Bitmap>(form, "output").Size);

            // Another folder frees the map's pictures, so none of them stays in the image box.
            Assert.Empty(Editor.Answer(() => folders.Items.Cast<ListViewItem>().Single(item => item.Text == "CN_other").Selected = true));
            Assert.Empty(maps.Items);
            Assert.Null(imageBox.Image);
            Editor.Field<CheckBox>(form, "checkBoxHit").Checked = true;
            // Checking a collision box with no map loaded must not bring back a picture.
            Assert.Null(imageBox.Image);
            form.Close();
        }
    }
}
