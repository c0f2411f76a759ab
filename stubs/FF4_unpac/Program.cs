// Stand-in for FF4_unpac.exe, the tool that unpacks the game's PAC0.BIN and PAC1.BIN; it is not
// part of this project and can't be had. Run with no arguments in the editor's folder, it writes
// every entry of PAC0.BIN, then of PAC1.BIN, to PAC + the entry's path, e.g.
// PAC/data/battle/BattleTAMonster.lzs. The archive format is in ../Shared/PacArchive.cs.
using System;
using System.IO;

namespace PacTools
{
    class Program
    {
        static void Main()
        {
            foreach (string pac in new[] { "PAC0.BIN", "PAC1.BIN" })
            {
                foreach (PacEntry entry in PacArchive.Read(pac))
                {
                    string target = "PAC" + entry.Path;
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.WriteAllBytes(target, entry.Data);
                    Console.WriteLine("Extracted: {0}", target);
                }
            }
        }
    }
}
