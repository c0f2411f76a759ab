/*
 * Finds every .lzs archive under the current directory and copies each entry's byte range out into
 * its own file. Main lists the archives, ExtractFiles walks each archive's entry table, and
 * WriteFile copies one payload. The static fields carry one entry's values from the table parse
 * into the WriteFile call.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;

namespace ff4lzs_unpack
{
    class Program
    {
        static int numFiles, dataOffset, dataLength, filepos;

        static void Main(string[] args)
        {
            string[] fileEntries = Directory.GetFiles(Directory.GetCurrentDirectory(), "*.lzs", SearchOption.AllDirectories);
            foreach (string fileName in fileEntries)
                ExtractFiles(fileName);
        }

        static void ExtractFiles(string filename)
        {
            if (!File.Exists(filename))
            {
                Console.WriteLine("File does not exist!");
                Environment.Exit(-1);
            }

            BinaryReader reader = new BinaryReader(File.Open(filename, FileMode.Open));
            reader.BaseStream.Seek(0x00, SeekOrigin.Begin);

            numFiles = reader.ReadInt16();

            Console.WriteLine("{0} contains {1} files", Path.GetFileName(filename), numFiles);

            // Rewinding to 0 makes the table start at offset 0, so each 64-byte entry is 4 skipped
            // bytes, offset, length, a 16-bit position, 2 skipped bytes and a 0x30-byte name.
            reader.BaseStream.Seek(0x00, SeekOrigin.Begin);

            StringBuilder sb = new StringBuilder();
            sb.Append(Path.GetDirectoryName(filename));
            sb.Append("\\");
            sb.Append(Path.GetFileNameWithoutExtension(filename));
            if (!Directory.Exists(sb.ToString()))
            {
                Directory.CreateDirectory(sb.ToString());
            }
            // Output files are created relative to this folder; the archive list in Main already
            // holds full paths, so later archives still open.
            Environment.CurrentDirectory = sb.ToString();

            for (int i = 0; i < numFiles; i++)
            {
                reader.BaseStream.Seek(0x04, SeekOrigin.Current);

                dataOffset = reader.ReadInt32();
                dataLength = reader.ReadInt32();

                filepos = reader.ReadInt16();

                reader.BaseStream.Seek(0x02, SeekOrigin.Current);

                byte[] byteoffilename = new byte[0x30];
                byte[] outfilename = new byte[0x30];

                reader.Read(byteoffilename, 0, 0x30);
                int j = 0x00;            
                // j stops at the first 0x00 or 0xFF byte, or at 0x30 if there is none, and the
                // resize below trims the name to j bytes.
                for (j = 0x00; j < byteoffilename.Length; j++)
                {
                    if (byteoffilename[j] == 0x00 || byteoffilename[j] == 0xFF)
                        break;
                    outfilename[j] = byteoffilename[j];
                }

                Array.Resize(ref outfilename, j);
                string finalfilename = Encoding.UTF8.GetString(outfilename);

                // write raw file
                WriteFile(reader, finalfilename, filepos, dataOffset, dataLength);

            }
            reader.Close();
        }
        static void WriteFile(BinaryReader reader, string outfilename, int pos, int offset, int length)
        {
            // The payload is read out of table order, so the entry table position is saved here
            // and restored at the end for the next iteration.
            long startpos = reader.BaseStream.Position;

            // For example, position 3 and name "a.bin" give "3_a.bin", which keeps same-named
            // entries apart when their positions differ.
            string newOutFile = pos.ToString() + "_" + CleanFileName(outfilename);

            BinaryWriter writer = new BinaryWriter(File.Open(newOutFile, FileMode.Create));
            reader.BaseStream.Seek(offset, SeekOrigin.Begin);
            byte[] outdata = reader.ReadBytes(length);
            writer.Write(outdata);
            writer.Close();
            Console.WriteLine("Extracted: {0}", newOutFile);
            reader.BaseStream.Seek(startpos, SeekOrigin.Begin);

        }
        public static string CleanFileName(string filename)
        {

            // Splitting on invalid characters and joining the pieces drops those characters; the
            // result is capped at 250 characters.
            string s = String.Concat(filename.Split(Path.GetInvalidFileNameChars(), StringSplitOptions.RemoveEmptyEntries));
            if (s.Length > 250) s = s.Substring(0, 250);
            return s;
        }
    }
}
