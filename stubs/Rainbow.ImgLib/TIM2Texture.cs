// Stand-in for the texture part of the Rainbow.ImgLib library, which no package registry reached
// here serves: a TIM2 texture whose first picture is decoded, from the file and picture headers,
// into a 32-bit ARGB bitmap. Only the members the editor's viewers use are here.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Rainbow.ImgLib.Formats
{
    public interface TextureFormat
    {
        Image GetImage();
    }

    public class TIM2Texture : TextureFormat
    {
        /// <summary>
        /// Bits per pixel by the picture header's colour type: 1 is 16-bit, 2 is 24-bit and 3 is
        /// 32-bit direct colour, 4 and 5 are 4-bit and 8-bit indexes into the colour table.
        /// </summary>
        private static readonly int[] bitsPerPixel = { 0, 16, 24, 32, 4, 8 };
        private readonly byte[] file;

        public TIM2Texture(byte[] file)
        {
            this.file = file;
        }

        /// <summary>
        /// True when the pixel bytes are stored in the PSP's block order.
        /// </summary>
        public bool Swizzled { get; set; }

        public Image GetImage()
        {
            // The file header is 16 bytes; alignment mode 1 (byte 5) pads it to 128.
            int header = file[5] == 1 ? 128 : 16;
            int imageSize = BitConverter.ToInt32(file, header + 8);
            int headerSize = BitConverter.ToUInt16(file, header + 12);
            int colours = BitConverter.ToUInt16(file, header + 14);
            int clutType = file[header + 18];
            int imageType = file[header + 19];
            int width = BitConverter.ToUInt16(file, header + 20);
            int height = BitConverter.ToUInt16(file, header + 22);
            int bpp = bitsPerPixel[imageType];
            int rowBytes = (width * bpp + 7) / 8;
            int start = header + headerSize;
            byte[] pixels = Swizzled ? Unswizzle(start, rowBytes, height) : Linear(start, rowBytes, height);
            int[] palette = bpp <= 8 ? ReadPalette(start + imageSize, colours, clutType) : null;

            int[] argb = new int[width * height];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int row = y * rowBytes;
                    if (bpp == 4)
                        argb[y * width + x] = palette[x % 2 == 0 ? pixels[row + x / 2] & 0xF : pixels[row + x / 2] >> 4];
                    else if (bpp == 8)
                        argb[y * width + x] = palette[pixels[row + x]];
                    else
                        argb[y * width + x] = Colour(pixels, row + x * bpp / 8, imageType);
                }
            }

            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < height; y++)
                Marshal.Copy(argb, y * width, data.Scan0 + y * data.Stride, width);
            bitmap.UnlockBits(data);
            return bitmap;
        }

        private byte[] Linear(int start, int rowBytes, int height)
        {
            byte[] pixels = new byte[rowBytes * height];
            Array.Copy(file, start, pixels, 0, Math.Min(pixels.Length, file.Length - start));
            return pixels;
        }

        /// <summary>
        /// The PSP stores pixel bytes in blocks 16 bytes wide and 8 rows high, left to right and
        /// top to bottom, each block's rows one after another.
        /// </summary>
        private byte[] Unswizzle(int start, int rowBytes, int height)
        {
            byte[] pixels = new byte[rowBytes * height];
            int blocksPerRow = (rowBytes + 15) / 16;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < rowBytes; x++)
                {
                    int source = start + ((y / 8 * blocksPerRow + x / 16) * 8 + y % 8) * 16 + x % 16;
                    if (source < file.Length)
                        pixels[y * rowBytes + x] = file[source];
                }
            }
            return pixels;
        }

        /// <summary>
        /// The colour table follows the pixels. Bits 0-5 of its type give the colour format; bit 7
        /// clear means the table is stored in CSM1 order, where an 8-bit table has entries 8-15
        /// and 16-23 of each group of 32 swapped.
        /// </summary>
        private int[] ReadPalette(int start, int colours, int clutType)
        {
            int type = clutType & 0x3F;
            int size = bitsPerPixel[type] / 8;
            int[] palette = new int[256];
            for (int i = 0; i < Math.Min(colours, 256); i++)
            {
                int entry = i;
                if ((clutType & 0x80) == 0 && colours == 256 && (i & 0x18) != 0 && (i & 0x18) != 0x18)
                    entry = i ^ 0x18;
                palette[entry] = Colour(file, start + i * size, type);
            }
            return palette;
        }

        /// <summary>
        /// TIM2 alpha is opaque at 0x80, so 8-bit alpha doubles, capped at 255, and the 16-bit
        /// alpha bit stands for 0x80.
        /// </summary>
        private static int Colour(byte[] bytes, int offset, int type)
        {
            int r, g, b, a;
            if (type == 1)
            {
                int value = bytes[offset] | bytes[offset + 1] << 8;
                r = (value & 0x1F) * 255 / 31;
                g = (value >> 5 & 0x1F) * 255 / 31;
                b = (value >> 10 & 0x1F) * 255 / 31;
                a = (value & 0x8000) != 0 ? 255 : 0;
            }
            else
            {
                r = bytes[offset];
                g = bytes[offset + 1];
                b = bytes[offset + 2];
                a = type == 3 ? Math.Min(255, bytes[offset + 3] * 2) : 255;
            }
            return a << 24 | r << 16 | g << 8 | b;
        }
    }
}
