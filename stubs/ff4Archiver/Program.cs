// Stand-in for ff4Archiver.exe, the tool that rebuilds the game's PAC files; it is not part of this
// project and can't be had. ff4Archiver -import <pac0> <pac1> "<path>=<file>,<path>=<file>…"
// replaces the bytes of each named entry, in whichever archive holds it, with the file's bytes
// and rewrites that archive. The archive format is in ../Shared/PacArchive.cs.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PacTools
{
    class Program
    {
        static int Main(string[] args)
        {
            string[] pacs = { LocalPath.Find(args[1]), LocalPath.Find(args[2]) };
            List<PacEntry>[] archives = pacs.Select(PacArchive.Read).ToArray();
            bool[] changed = new bool[pacs.Length];
            foreach (string import in args[3].Split(','))
            {
                string[] pathAndFile = import.Split(new[] { '=' }, 2);
                int archive = Array.FindIndex(archives, entries => entries.Any(entry => entry.Path == pathAndFile[0]));
                string file = LocalPath.Find(pathAndFile[1]);
                if (archive < 0 || !File.Exists(file))
                {
                    Console.Error.WriteLine(archive < 0 ? "Unknown entry: {0}" : "Missing file: {1}", pathAndFile[0], pathAndFile[1]);
                    return 1;
                }
                archives[archive].First(entry => entry.Path == pathAndFile[0]).Data = File.ReadAllBytes(file);
                changed[archive] = true;
                Console.WriteLine("Imported: {0}", pathAndFile[0]);
            }
            for (int i = 0; i < pacs.Length; i++)
            {
                if (changed[i])
                    PacArchive.Write(pacs[i], archives[i]);
            }
            return 0;
        }
    }
}
