// Part of the stand-ins for FF4_unpac.exe and ff4Archiver.exe, the game-archive tools the editor
// starts, which are not part of this project and can't be had. The archive format is the
// stand-ins' own: a little-endian int32 entry count; per entry an int32 offset from the file's
// start, an int32 length and a 64-byte NUL-padded path such as /data/battle/BattleTAMonster.lzs;
// then the entries' bytes.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace PacTools
{
    class PacEntry
    {
        public string Path;
        public byte[] Data;
    }

    static class PacArchive
    {
        private const int pathLength = 64;

        public static List<PacEntry> Read(string file)
        {
            List<PacEntry> entries = new List<PacEntry>();
            using (BinaryReader reader = new BinaryReader(File.OpenRead(file)))
            {
                int count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    reader.BaseStream.Position = 4 + i * (8 + pathLength);
                    int offset = reader.ReadInt32();
                    int length = reader.ReadInt32();
                    string path = Encoding.ASCII.GetString(reader.ReadBytes(pathLength)).TrimEnd('\0');
                    reader.BaseStream.Position = offset;
                    entries.Add(new PacEntry { Path = path, Data = reader.ReadBytes(length) });
                }
            }
            return entries;
        }

        public static void Write(string file, List<PacEntry> entries)
        {
            using (BinaryWriter writer = new BinaryWriter(File.Create(file)))
            {
                writer.Write(entries.Count);
                int offset = 4 + entries.Count * (8 + pathLength);
                foreach (PacEntry entry in entries)
                {
                    writer.Write(offset);
                    writer.Write(entry.Data.Length);
                    byte[] path = new byte[pathLength];
                    Encoding.ASCII.GetBytes(entry.Path, 0, entry.Path.Length, path, 0);
                    writer.Write(path);
                    offset += entry.Data.Length;
                }
                foreach (PacEntry entry in entries)
                    writer.Write(entry.Data);
            }
        }
    }
}
