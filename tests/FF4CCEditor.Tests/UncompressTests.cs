using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace FF4CCEditor.Tests
{
    public class UncompressTests
    {
        /// <summary>
        /// LZTX data: a flag byte whose set bits mark literals, then "A", "B" and a back-reference
        /// of 6 bytes to the ring position of the "A" (0xFEE), which copies the bytes it writes.
        /// </summary>
        private static readonly byte[] abab = { 0x03, (byte)'A', (byte)'B', 0xEE, 0xF3 };

        /// <summary>
        /// An .lzs archive as FF4_LZSExtract reads it: 64-byte records (the count in the first
        /// two bytes), each with an offset, a length, a number and a 48-byte name; then the data.
        /// </summary>
        private static byte[] Lzs(params string[] names)
        {
            byte[] archive = new byte[64 * names.Length + names.Sum(name => name.Length)];
            BitConverter.GetBytes((short)names.Length).CopyTo(archive, 0);
            int offset = 64 * names.Length;
            for (int i = 0; i < names.Length; i++)
            {
                BitConverter.GetBytes(offset).CopyTo(archive, 64 * i + 4);
                BitConverter.GetBytes(names[i].Length).CopyTo(archive, 64 * i + 8);
                BitConverter.GetBytes((short)i).CopyTo(archive, 64 * i + 12);
                Encoding.ASCII.GetBytes(names[i]).CopyTo(archive, 64 * i + 16);
                Encoding.ASCII.GetBytes(names[i]).CopyTo(archive, offset);
                offset += names[i].Length;
            }
            return archive;
        }

        /// <summary>
        /// A PAC file in the stand-in tools' format: a count, then per entry an offset, a length and
        /// a 64-byte path, then the entries' bytes.
        /// </summary>
        public static byte[] Pac(params Tuple<string, byte[]>[] entries)
        {
            MemoryStream pac = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(pac);
            writer.Write(entries.Length);
            int offset = 4 + 72 * entries.Length;
            foreach (Tuple<string, byte[]> entry in entries)
            {
                writer.Write(offset);
                writer.Write(entry.Item2.Length);
                writer.Write(Encoding.ASCII.GetBytes(entry.Item1.PadRight(64, '\0')));
                offset += entry.Item2.Length;
            }
            foreach (Tuple<string, byte[]> entry in entries)
                writer.Write(entry.Item2);
            return pac.ToArray();
        }

        private static void Run(string tool, string folder)
        {
            Process process = Process.Start(new ProcessStartInfo(Path.Combine(Editor.Folder, tool)) { WorkingDirectory = folder, UseShellExecute = false });
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
        }

        [Fact]
        public void UncompressDataRunsTheThreeToolsAndLoadsTheirFolder()
        {
            Editor.Reset();
            FormMain main = Editor.Open(() => new FormMain());
            Assert.Equal(new[] { "Please copy the files PAC0.BIN and PAC1.BIN to the programs folder in order to uncompress the data." }, Editor.Answer(() => Editor.Click(main, "btExtract_Click")));

            File.WriteAllBytes("PAC0.BIN", Pac(Tuple.Create("/data/battle/BattleTAMonster.lzs", Lzs("monster.dat", "monster_gil.dat"))));
            File.WriteAllBytes("PAC1.BIN", Pac(Tuple.Create("/data/menu/face.tm2", Encoding.ASCII.GetBytes("LZTX\0\0\0\0").Concat(abab).ToArray())));
            Assert.Equal(new[] { "Data extracted succesfully. Do you want to load the data?" }, Editor.Answer(() => Editor.Click(main, "btExtract_Click")));
            Assert.Equal("monster.dat", File.ReadAllText("PAC/data/battle/BattleTAMonster/0_monster.dat"));
            Assert.Equal("monster_gil.dat", File.ReadAllText("PAC/data/battle/BattleTAMonster/1_monster_gil.dat"));
            Assert.Equal("ABABABAB", File.ReadAllText("PAC/data/menu/face_decom.tm2"));
            string data = Editor.Folder + "//PAC//data";
            Assert.Equal(data, File.ReadAllText("config.ini"));
            main.Close();
            Assert.Equal(data, Editor.Field<string>(Editor.Open(() => new FormMain()), "dataPath"));
        }

        [Fact]
        public void LzsExtractWritesEachRecordIntoAFolderNamedAfterTheArchive()
        {
            Editor.Reset();
            string name = new string('n', 48);
            Editor.Write("tools/sub/archive.lzs", Lzs("first.dat", name));
            Run("FF4_LZSExtract.exe", Path.Combine(Editor.Data, "tools"));
            Assert.Equal("first.dat", File.ReadAllText(Path.Combine(Editor.Data, "tools/sub/archive/0_first.dat")));
            Assert.Equal(name, File.ReadAllText(Path.Combine(Editor.Data, "tools/sub/archive/1_" + name)));
        }

        [Fact]
        public void LztxUnpackExpandsReferencesThatOverlapTheirOwnOutput()
        {
            Editor.Reset();
            Editor.Write("tools/face.tm2", Encoding.ASCII.GetBytes("LZTX\0\0\0\0").Concat(abab).ToArray());
            // A .lzs whose compressed data starts with the literals "TIM2" expands to a .tm2.
            Editor.Write("tools/picture.lzs", new byte[] { 0, 0, 0, 0, 0x0F }.Concat(Encoding.ASCII.GetBytes("TIM2")).ToArray());
            Run("FF4LZTX_unpack.exe", Path.Combine(Editor.Data, "tools"));
            Assert.Equal("ABABABAB", File.ReadAllText(Path.Combine(Editor.Data, "tools/face_decom.tm2")));
            Assert.Equal("TIM2", File.ReadAllText(Path.Combine(Editor.Data, "tools/picture_decom.tm2")));
        }
    }
}
