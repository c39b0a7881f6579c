// Stand-in for FifaUtil of the maker's library FifaLibrary10: the helper the parts call.
using System.IO;
using System.Text;

namespace FifaLibrary10
{
    public static class FifaUtil
    {
        /// <summary>Reads bytes up to and past a zero byte and returns them as text.</summary>
        public static string ReadNullTerminatedString(BinaryReader r)
        {
            StringBuilder text = new StringBuilder();
            byte b;
            while ((b = r.ReadByte()) != 0)
                text.Append((char)b);
            return text.ToString();
        }

        /// <summary>Turns a path written with backslashes into one of this machine.</summary>
        internal static string LocalPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
