// Stand-in for UMD-replace.exe, the tool that puts a file back into the game's ISO; it is not part
// of this project and can't be had. UMD-replace <iso> <path in the iso> <file> replaces one file of
// an ISO 9660 image in place: it finds the file's directory record by its path (case-insensitive,
// the ";1" version ignored), writes the new bytes at its extent, zeroes the rest of its old sectors
// and sets the recorded size in both byte orders. New bytes that would run into the next extent of
// the image are refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace PacTools
{
    class Program
    {
        private const int sector = 2048;

        static int Main(string[] args)
        {
            byte[] data = File.ReadAllBytes(LocalPath.Find(args[2]));
            using (FileStream iso = File.Open(LocalPath.Find(args[0]), FileMode.Open, FileAccess.ReadWrite))
            {
                // The primary volume descriptor is sector 16: the volume size at 80, the root
                // directory's record at 156. The volume's end counts as the last extent.
                byte[] volume = Read(iso, 16 * sector, sector);
                Dictionary<string, long> records = new Dictionary<string, long>();
                List<long> extents = new List<long> { BitConverter.ToUInt32(volume, 80) };
                Walk(iso, BitConverter.ToUInt32(volume, 156 + 2), BitConverter.ToUInt32(volume, 156 + 10), "", records, extents);

                string wanted = args[1].Replace('\\', '/').Trim('/').ToUpperInvariant();
                string path = records.Keys.FirstOrDefault(key => key == wanted)
                    ?? records.Keys.FirstOrDefault(key => LocalPath.Flat(key) == LocalPath.Flat(wanted));
                if (path == null)
                {
                    Console.Error.WriteLine("Not in the image: {0}", args[1]);
                    return 1;
                }
                byte[] record = Read(iso, records[path], 34);
                long extent = BitConverter.ToUInt32(record, 2);
                long oldSize = BitConverter.ToUInt32(record, 10);
                if (data.Length > (extents.Where(start => start > extent).Min() - extent) * sector)
                {
                    Console.Error.WriteLine("{0} does not fit before the next extent of the image", args[2]);
                    return 1;
                }

                byte[] sectors = new byte[Math.Max(data.Length, (oldSize + sector - 1) / sector * sector)];
                data.CopyTo(sectors, 0);
                iso.Position = extent * sector;
                iso.Write(sectors, 0, sectors.Length);
                byte[] size = BitConverter.GetBytes(data.Length);
                iso.Position = records[path] + 10;
                iso.Write(size, 0, 4);
                iso.Write(size.Reverse().ToArray(), 0, 4);
                Console.WriteLine("Replaced {0} with {1} ({2} bytes)", path, args[2], data.Length);
            }
            return 0;
        }

        /// <summary>
        /// Lists every file's directory record by its path, and every extent, below one directory.
        /// A zero length byte ends the records of a sector.
        /// </summary>
        private static void Walk(FileStream iso, long extent, long size, string parent, Dictionary<string, long> records, List<long> extents)
        {
            byte[] directory = Read(iso, extent * sector, (int)size);
            for (int position = 0; position < directory.Length;)
            {
                int length = directory[position];
                if (length == 0)
                {
                    position = (position / sector + 1) * sector;
                    continue;
                }
                int nameLength = directory[position + 32];
                // One-byte names 0 and 1 are the directory itself and its parent.
                if (nameLength > 1 || directory[position + 33] > 1)
                {
                    long start = BitConverter.ToUInt32(directory, position + 2);
                    string path = parent + Encoding.ASCII.GetString(directory, position + 33, nameLength).Split(';')[0].ToUpperInvariant();
                    extents.Add(start);
                    if ((directory[position + 25] & 2) != 0)
                        Walk(iso, start, BitConverter.ToUInt32(directory, position + 10), path + "/", records, extents);
                    else
                        records[path] = extent * sector + position;
                }
                position += length;
            }
        }

        private static byte[] Read(FileStream iso, long position, int count)
        {
            byte[] bytes = new byte[count];
            iso.Position = position;
            iso.Read(bytes, 0, count);
            return bytes;
        }
    }
}
