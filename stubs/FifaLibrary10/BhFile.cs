// Stand-in for BhFile of the maker's library FifaLibrary10: the companion index of an archive,
// written beside it with the extension .bh. "BHVH", the entry count (little-endian int32), then
// per entry its offset and size (little-endian int32) and its zero-terminated name.
using System.IO;
using System.Text;

namespace FifaLibrary10
{
    public class BhFile
    {
        private FifaBigFile m_BigFile;

        /// <summary>The index of the archive; the stand-in always builds it from the entries.</summary>
        public BhFile(FifaBigFile bigFile, bool fromEntries)
        {
            m_BigFile = bigFile;
        }

        public bool Save()
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(Path.ChangeExtension(m_BigFile.PhysicalPath, ".bh"))))
            {
                w.Write(Encoding.ASCII.GetBytes("BHVH"));
                w.Write(m_BigFile.Files.Length);
                int offset = m_BigFile.HeaderSize();
                foreach (FifaFile file in m_BigFile.Files)
                {
                    w.Write(offset);
                    w.Write(file.Bytes.Length);
                    w.Write(Encoding.ASCII.GetBytes(file.Name + "\0"));
                    offset += file.Bytes.Length;
                }
            }
            return true;
        }
    }
}
