// Part of the stand-ins for ff4Archiver.exe and UMD-replace.exe. Mono's launcher drops the
// backslashes of unquoted arguments, so the editor's .\PAC0.BIN arrives as .PAC0.BIN: a path that
// does not exist as given is matched against the files below the working folder with the
// separators taken out of both.
using System.IO;
using System.Linq;

namespace PacTools
{
    static class LocalPath
    {
        public static string Find(string path)
        {
            if (File.Exists(path))
                return path;
            string key = Flat(path);
            return Directory.GetFiles(".", "*", SearchOption.AllDirectories)
                .FirstOrDefault(file => Flat(file) == key || Flat(Path.GetFullPath(file)) == key) ?? path;
        }

        public static string Flat(string path)
        {
            return path.Replace("/", "").Replace("\\", "");
        }
    }
}
