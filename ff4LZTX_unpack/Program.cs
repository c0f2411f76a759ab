/*
 * Scans the current directory tree for .tm2 and .lzs files whose path lacks "_decom" and passes
 * each one to ExtractFiles. ExtractFiles checks a four-byte header value and skips the file if it
 * does not match. Otherwise it reads the whole compressed payload into memory, points the shared
 * static writer at a new "_decom" output file and calls DecompressBlock. DecompressBlock emits
 * each byte through write_byte, which uses that static writer, so it must only run after
 * ExtractFiles has set the writer.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace ff4LZTX_unpack
{
    class Program
    {
        /// <summary>
        /// Shared output sink: ExtractFiles replaces it for each file before decompressing, and
        /// write_byte writes through it.
        /// </summary>
        private static BinaryWriter writer;

        static void Main(string[] args)
        {
            var files = Directory.GetFiles(Directory.GetCurrentDirectory(), "*.*", SearchOption.AllDirectories ).Where(s => s.EndsWith(".tm2")||s.EndsWith(".lzs"));
            foreach (var file in files)
            {
                // Outputs carry "_decom" in their name, so this test stops a later run from
                // feeding them back in; any path containing it, even in a directory name, is
                // skipped.
                if (!file.Contains("_decom"))
                {
                    ExtractFiles(file);
                }
            }


        }

        private static void ExtractFiles(string filename)
        {
            byte[] checkMagic = new byte[4];
            if (!File.Exists(filename))
            {
                System.Console.WriteLine("File does not exist!");
                // A missing file ends the whole process with exit code -1, not just this file.
                Environment.Exit(-1);
            }

            // The output goes in the same folder under the base name plus "_decom": a\b.tm2
            // becomes a\b_decom.tm2, and a\c.lzs also becomes a\c_decom.tm2.
            StringBuilder path = new StringBuilder();
            path.Append(Path.GetDirectoryName(filename));
            path.Append("\\");
            path.Append(Path.GetFileNameWithoutExtension(filename));
            path.Append("_decom");

            FileStream lzstream = File.OpenRead(filename);
            FileStream fs = null;

            Int32 magic = 0;

            if (".tm2" == Path.GetExtension(filename))
            {
                lzstream.Read(checkMagic, 0, 4);
                magic = BitConverter.ToInt32(checkMagic, 0);

                // Files without this header are skipped.
                if (magic != 0x58545A4C)
                {
                    lzstream.Close();
                    return;
                }

                path.Append(Path.GetExtension(filename));
                fs = File.Create(path.ToString());

                // The first eight bytes are header, so compressed data starts at offset 8 and the
                // buffer holds Length minus 8 bytes.
                lzstream.Seek(8, SeekOrigin.Begin);
                writer = new BinaryWriter(fs);

                byte[] decompbuff = new byte[lzstream.Length-8];
                lzstream.Read(decompbuff, 0, decompbuff.Length);

                DecompressBlock(decompbuff);
            }

            if (".lzs" == Path.GetExtension(filename))
            {
                // Here the four-byte check sits at offset 5, one byte past where the compressed
                // data begins at offset 4.
                lzstream.Seek(5, SeekOrigin.Begin);
                lzstream.Read(checkMagic, 0, 4);
                magic = BitConverter.ToInt32(checkMagic, 0);

                if (magic != 0x324D4954)
                {
                    lzstream.Close();
                    return;
                }

                path.Append(".tm2");
                fs = File.Create(path.ToString());

                lzstream.Seek(4, SeekOrigin.Begin);
                writer = new BinaryWriter(fs);

                byte[] decompbuff = new byte[lzstream.Length - 4];
                lzstream.Read(decompbuff, 0, decompbuff.Length);

                DecompressBlock(decompbuff);
            }

            Console.WriteLine("Decompressed: {0}", filename);
            lzstream.Close();
            fs.Close();
        }

        /// <summary>
        /// Expands an LZSS-style stream: each flag byte governs up to eight items, a set bit
        /// meaning one literal byte and a clear bit a two-byte back-reference into a 4096-byte
        /// ring. Output goes through writer, so it must be set first.
        /// </summary>
        private static void DecompressBlock(byte[] InBuff)
        {
            // ringSize serves as a mask (0xFFF), so the ring itself holds 4096 bytes. LoadLen 15
            // is the largest length nibble, which gives copies of 3 to 18 bytes.
            uint ringSize = 0xfff,
                    LoadLen = 0xF;

            // Writing starts at 0xFFF - 0xF - 2 = 0xFEE (4078) in a zero-filled ring, so early
            // references to positions not yet written read zeros.
            uint R = ringSize - LoadLen - 0x2;


            var Ring = new byte[ringSize + 1];
            for (int idx = 0; idx < ringSize + 1; idx++)
            {
                Ring[idx] = 0x0;
            }

            uint rp = R;
            uint flagbyte, loadbytes, flagbit, i;
            byte b;

            for (uint ipos = 0; ipos < InBuff.Length; )
            {
                flagbyte = InBuff[ipos++];

                for (flagbit = 0x1; flagbit < 0x9; flagbit++)
                {
                    if (ipos < InBuff.Length)
                    {
                        // Flag bits are taken lowest first, and a clear bit means a
                        // back-reference.
                        if ((flagbyte & 0x1) == 0x0)
                        {
                            // The low nibble of the second byte plus 3 gives the length, and its
                            // high nibble above the first byte forms a 12-bit ring offset. For
                            // example, bytes 0x34, 0x52 give length 5 from offset 0x534.
                            loadbytes = ((uint)InBuff[ipos + 1] & 0xF)+0x3;
                            uint rpos = (((uint)(InBuff[ipos + 1] >> 0x4)) << 8) + InBuff[ipos];
                            ipos = ipos + 0x2;

                            // Each copied byte is also stored at rp, so a reference that overlaps
                            // the write position repeats bytes it has just produced.
                            for (i = 0x0; i < loadbytes; i++)
                            {
                                b = Ring[((rpos + i) & ringSize)];
                                write_byte(b);

                                Ring[rp] = b;
                                rp = (rp + 0x1) & ringSize;
                            }
                        }
                        else 
                        {
                            // A set bit copies one byte straight through and records it in the
                            // ring.
                            b = InBuff[ipos];
                            ipos++;
                            
                            write_byte(b);
                         
                            Ring[rp] = b;
                            rp = (rp + 0x1) & ringSize;
                        }

                        flagbyte = flagbyte >> 1;
                    }
                }

            }
        }

        /// <summary>
        /// The cast keeps only the low eight bits of b.
        /// </summary>
        public static void write_byte(int b)
        {
            writer.Write((byte) b);
        }
    }
}
