using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

namespace FF4CCEditor.Tests
{
    /// <summary>
    /// Writes pictures as the game stores them: TIM2 files of one picture whose pixel bytes are in
    /// the PSP's block order (16 bytes by 8 rows) and whose 256-colour tables are in CSM1 order.
    /// </summary>
    static class Tim2
    {
        public const int Direct32 = 3, Indexed4 = 4, Indexed8 = 5;

        /// <summary>
        /// pixels holds the colour indexes (two to a byte, low nibble first, for 4-bit) or, for
        /// 32-bit pictures, RGBA bytes; palette is taken opaque.
        /// </summary>
        public static byte[] File(int width, int height, int imageType, byte[] pixels, Color[] palette = null)
        {
            int rowBytes = width * (imageType == Indexed4 ? 4 : imageType == Indexed8 ? 8 : 32) / 8;
            byte[] image = Swizzle(pixels, rowBytes, height);
            byte[] clut = palette == null ? new byte[0] : Enumerable.Range(0, palette.Length)
                .SelectMany(i => Rgba(palette[palette.Length == 256 && (i & 0x18) % 0x18 != 0 ? i ^ 0x18 : i])).ToArray();
            MemoryStream file = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(file);
            writer.Write(Encoding.ASCII.GetBytes("TIM2"));
            writer.Write(new byte[] { 4, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0 });
            writer.Write(48 + image.Length + clut.Length);
            writer.Write(clut.Length);
            writer.Write(image.Length);
            writer.Write((ushort)48);
            writer.Write((ushort)(palette == null ? 0 : palette.Length));
            writer.Write(new byte[] { 0, 1, (byte)(palette == null ? 0 : 3), (byte)imageType });
            writer.Write((ushort)width);
            writer.Write((ushort)height);
            writer.Write(new byte[24]);
            writer.Write(image);
            writer.Write(clut);
            return file.ToArray();
        }

        public static byte[] Rgba(Color colour)
        {
            return new[] { colour.R, colour.G, colour.B, (byte)0x80 };
        }

        private static byte[] Swizzle(byte[] pixels, int rowBytes, int height)
        {
            int blocksPerRow = (rowBytes + 15) / 16;
            byte[] blocks = new byte[blocksPerRow * 16 * ((height + 7) / 8 * 8)];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < rowBytes; x++)
                    blocks[((y / 8 * blocksPerRow + x / 16) * 8 + y % 8) * 16 + x % 16] = pixels[y * rowBytes + x];
            return blocks;
        }
    }
}
