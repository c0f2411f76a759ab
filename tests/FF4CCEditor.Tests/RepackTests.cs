/*
 * Tests the ISO repack form against real disc images. The first test writes edited monster tables
 * and an EBOOT, fills four unpacked archives with 0xAA, packs them into PAC0.BIN and PAC1.BIN, and
 * builds game.iso with genisoimage. It then clicks repack and uses isoinfo to pull the files back
 * out, checking that each table sits at its offset in its archive. The second test steps through
 * the refusals: no edited files, no ISO, then PAC files holding no archives. Both tests start with
 * Editor.Reset and share files in the working folder, such as edited/, the PAC files and game.iso.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FF4CCEditor.Tests
{
    public class RepackTests
    {
        /// <summary>
        /// Each table is filled with its own byte (0x11 or 0x22), so the bytes found at an offset
        /// show which of the two tables was inserted there.
        /// </summary>
        private static readonly byte[] monster = Enumerable.Repeat((byte)0x11, 36700).ToArray();
        private static readonly byte[] monsterGil = Enumerable.Repeat((byte)0x22, 36700).ToArray();

        private static void WriteEdited()
        {
            Directory.CreateDirectory("edited");
            File.WriteAllBytes("edited/monster.dat", monster);
            File.WriteAllBytes("edited/monster_gil.dat", monsterGil);
            // Every byte is XORed with 0x33, so this EBOOT differs at every byte from the
            // Editor.Eboot(5000) put into the ISO. A match in the ISO therefore proves the edited
            // one was written.
            File.WriteAllBytes("edited/EBOOT.BIN", Editor.Eboot(5000).Select(b => (byte)(b ^ 0x33)).ToArray());
        }

        /// <summary>
        /// Paths are relative to the data folder. Their order matches the sizes in WriteArchives
        /// and the Lzs fields of the table checks.
        /// </summary>
        private static readonly string[] lzs = { "battle/BattleTAMonster.lzs", "menu/zukan.lzs", "tadat/tadat.lzs", "tadat/sp/tadat_06_gil.lzs" };

        /// <summary>
        /// The four unpacked archives that the monster tables go into.
        /// </summary>
        private static void WriteArchives()
        {
            // Each size leaves room after the last table in that archive. For zukan.lzs,
            // monsterGil at 353280 ends at 389980, which is below 400000.
            int[] sizes = { 80000, 400000, 310000, 130000 };
            for (int i = 0; i < lzs.Length; i++)
                Editor.Write(lzs[i], Enumerable.Repeat((byte)0xAA, sizes[i]).ToArray());
        }

        /// <summary>
        /// Runs a program of genisoimage's package and returns what it printed.
        /// </summary>
        private static byte[] Run(string program, string arguments)
        {
            // The output is copied to the end before WaitForExit, so a full pipe cannot block the
            // child.
            Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            MemoryStream output = new MemoryStream();
            process.StandardOutput.BaseStream.CopyTo(output);
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            return output.ToArray();
        }

        /// <summary>
        /// One entry's bytes from a PAC file of the stand-in tools' format.
        /// </summary>
        private static byte[] Entry(byte[] pac, string path)
        {
            // Entries are 72-byte records from byte 4: offset at 4+72i, length at 8+72i, and a
            // NUL-padded 64-byte path at 12+72i. Single throws unless exactly one path matches.
            int entry = Enumerable.Range(0, BitConverter.ToInt32(pac, 0)).Single(i => Encoding.ASCII.GetString(pac, 12 + 72 * i, 64).TrimEnd('\0') == path);
            return pac.Skip(BitConverter.ToInt32(pac, 4 + 72 * entry)).Take(BitConverter.ToInt32(pac, 8 + 72 * entry)).ToArray();
        }

        [Fact]
        public void RepackWritesTheEditedTablesAndEbootIntoTheIso()
        {
            Editor.Reset();
            WriteEdited();
            WriteArchives();
            // Each PAC entry is named "/data/" plus the archive path and holds the bytes
            // WriteArchives wrote.
            Func<int, Tuple<string, byte[]>> entry = i => Tuple.Create("/data/" + lzs[i], File.ReadAllBytes(Path.Combine(Editor.Data, lzs[i])));
            File.WriteAllBytes("PAC0.BIN", UncompressTests.Pac(entry(0), entry(1)));
            File.WriteAllBytes("PAC1.BIN", UncompressTests.Pac(entry(2), entry(3)));
            Editor.Write("iso/PSP_GAME/USRDIR/PAC0.BIN", File.ReadAllBytes("PAC0.BIN"));
            Editor.Write("iso/PSP_GAME/USRDIR/PAC1.BIN", File.ReadAllBytes("PAC1.BIN"));
            Editor.Write("iso/PSP_GAME/SYSDIR/EBOOT.BIN", Editor.Eboot(5000));
            Run("genisoimage", "-quiet -o game.iso " + Path.Combine(Editor.Data, "iso"));

            FormRepackIso form = Editor.Open(() => new FormRepackIso(Editor.Data));
            // Answer gathers every message shown during the click: the overwrite warning, then the
            // success line.
            string[] shown = Editor.Answer(() => Editor.Click(form, "btRepack_Click")).ToArray();
            Assert.Equal(2, shown.Length);
            Assert.Equal("game.iso will be overwritten. Make sure to have a backup of the ISO", shown[0]);
            Assert.EndsWith("was repacked correctly.", shown[1]);
            form.Close();

            // ";1" is the ISO 9660 version suffix that isoinfo needs in the path.
            byte[] pac0 = Run("isoinfo", "-i game.iso -x /PSP_GAME/USRDIR/PAC0.BIN;1");
            byte[] pac1 = Run("isoinfo", "-i game.iso -x /PSP_GAME/USRDIR/PAC1.BIN;1");
            Assert.Equal(File.ReadAllBytes("PAC0.BIN"), pac0);
            Assert.Equal(File.ReadAllBytes("PAC1.BIN"), pac1);
            Assert.Equal(File.ReadAllBytes("edited/EBOOT.BIN"), Run("isoinfo", "-i game.iso -x /PSP_GAME/SYSDIR/EBOOT.BIN;1"));
            var tables = new[]
            {
                new { Pac = pac0, Lzs = lzs[0], Offset = 128, Table = monster }, new { Pac = pac0, Lzs = lzs[0], Offset = 36832, Table = monsterGil },
                new { Pac = pac0, Lzs = lzs[1], Offset = 316576, Table = monster }, new { Pac = pac0, Lzs = lzs[1], Offset = 353280, Table = monsterGil },
                new { Pac = pac1, Lzs = lzs[2], Offset = 265728, Table = monster }, new { Pac = pac1, Lzs = lzs[3], Offset = 85888, Table = monsterGil },
            };
            foreach (var table in tables)
            {
                byte[] file = Entry(table.Pac, "/data/" + table.Lzs);
                Assert.Equal(table.Table, file.Skip(table.Offset).Take(table.Table.Length));
                // The byte just before each table is still 0xAA, so the table starts at exactly
                // that offset and not earlier.
                Assert.Equal(0xAA, file[table.Offset - 1]);
            }
        }

        [Fact]
        public void RepackNeedsEditedFilesAndAnIso()
        {
            Editor.Reset();
            FormRepackIso form = null;
            // The constructor shows the message itself. form is assigned inside the lambda so the
            // test can still check and dispose it.
            Assert.Equal(new[] { "There is no files on the \"edited\" folder to insert back into the ISO." }, Editor.Answer(() => form = new FormRepackIso(Editor.Data)));
            Assert.False(Editor.Field<Button>(form, "btRepack").Enabled);
            form.Dispose();

            WriteEdited();
            form = Editor.Open(() => new FormRepackIso(Editor.Data));
            string[] shown = Editor.Answer(() => Editor.Click(form, "btRepack_Click")).ToArray();
            Assert.Equal(2, shown.Length);
            Assert.StartsWith("You need to put on the program folder an ISO of", shown[0]);
            Assert.StartsWith("An error occurred while repacking", shown[1]);

            // The archiver refuses PAC files that hold none of the archives.
            WriteArchives();
            File.WriteAllBytes("PAC0.BIN", UncompressTests.Pac());
            File.WriteAllBytes("PAC1.BIN", UncompressTests.Pac());
            File.WriteAllBytes("game.iso", new byte[2048]);
            shown = Editor.Answer(() => Editor.Click(form, "btRepack_Click")).ToArray();
            // The second of the three messages comes from the archiver and is reported before the
            // general failure.
            Assert.Equal(3, shown.Length);
            Assert.StartsWith("ff4Archiver.exe", shown[1]);
            Assert.StartsWith("An error occurred while repacking", shown[2]);
            form.Close();
        }
    }
}
