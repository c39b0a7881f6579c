// Stand-in for FifaFile and FifaBigFile of the maker's library FifaLibrary10: a game archive in
// the common BIG layout, stored uncompressed. "BIGF", the total size (little-endian uint32), the
// entry count and the header size (big-endian uint32), then per entry its offset and size
// (big-endian uint32) and its zero-terminated name, then the data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace FifaLibrary10
{
    /// <summary>One entry of an archive: its name and its bytes.</summary>
    public class FifaFile
    {
        public string Name;
        public byte[] Bytes;

        public FifaFile(string name, byte[] bytes)
        {
            Name = name;
            Bytes = bytes;
        }
    }

    public class FifaBigFile : FifaFile
    {
        public FifaFile[] Files;
        private string m_PhysicalPath;
        private FifaFile m_Holder;

        /// <summary>Opens the archive file at the path.</summary>
        public FifaBigFile(string path)
            : base(Path.GetFileName(FifaUtil.LocalPath(path)), File.ReadAllBytes(FifaUtil.LocalPath(path)))
        {
            m_PhysicalPath = FifaUtil.LocalPath(path);
            Files = Parse(Bytes);
        }

        /// <summary>Opens the archive held in another archive's entry.</summary>
        public FifaBigFile(FifaFile entry)
            : base(entry.Name, entry.Bytes)
        {
            m_Holder = entry;
            Files = Parse(Bytes);
        }

        internal string PhysicalPath
        {
            get { return m_PhysicalPath; }
        }

        private static FifaFile[] Parse(byte[] data)
        {
            if (Encoding.ASCII.GetString(data, 0, 4) != "BIGF")
                throw new InvalidDataException("Not a BIG archive");
            int count = ReadBigEndian(data, 8);
            FifaFile[] files = new FifaFile[count];
            int position = 16;
            for (int i = 0; i < count; i++)
            {
                int offset = ReadBigEndian(data, position);
                int size = ReadBigEndian(data, position + 4);
                int end = Array.IndexOf(data, (byte)0, position + 8);
                string name = Encoding.ASCII.GetString(data, position + 8, end - position - 8);
                position = end + 1;
                byte[] bytes = new byte[size];
                Array.Copy(data, offset, bytes, 0, size);
                files[i] = new FifaFile(name, bytes);
            }
            return files;
        }

        private static int ReadBigEndian(byte[] data, int offset)
        {
            return (data[offset] << 24) | (data[offset + 1] << 16) | (data[offset + 2] << 8) | data[offset + 3];
        }

        /// <summary>The bytes of the header, up to the first entry's data.</summary>
        internal int HeaderSize()
        {
            int size = 16;
            foreach (FifaFile file in Files)
                size += 8 + file.Name.Length + 1;
            return size;
        }

        /// <summary>The archive's bytes built from its entries as they are now.</summary>
        internal byte[] Build()
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter w = new BinaryWriter(stream);
            int offset = HeaderSize();
            int total = offset;
            foreach (FifaFile file in Files)
                total += file.Bytes.Length;
            w.Write(Encoding.ASCII.GetBytes("BIGF"));
            w.Write(total);
            WriteBigEndian(w, Files.Length);
            WriteBigEndian(w, offset);
            foreach (FifaFile file in Files)
            {
                WriteBigEndian(w, offset);
                WriteBigEndian(w, file.Bytes.Length);
                w.Write(Encoding.ASCII.GetBytes(file.Name + "\0"));
                offset += file.Bytes.Length;
            }
            foreach (FifaFile file in Files)
                w.Write(file.Bytes);
            return stream.ToArray();
        }

        private static void WriteBigEndian(BinaryWriter w, int value)
        {
            w.Write(new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value });
        }

        /// <summary>The entries whose names match the pattern (* and ?), case-insensitively.</summary>
        public FifaFile[] GetArchivedFiles(string pattern)
        {
            Regex regex = new Regex("^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            List<FifaFile> found = new List<FifaFile>();
            foreach (FifaFile file in Files)
                if (regex.IsMatch(file.Name))
                    found.Add(file);
            return found.ToArray();
        }

        /// <summary>The index of the entry of that name, case-insensitively; -1 when absent.</summary>
        public int GetArchivedFileIndex(string name)
        {
            for (int i = 0; i < Files.Length; i++)
                if (string.Equals(Files[i].Name, name, StringComparison.OrdinalIgnoreCase))
                    return i;
            return -1;
        }

        /// <summary>Writes the entry of that name into the folder under its own name.</summary>
        public bool ExportFile(string name, string folder)
        {
            int index = GetArchivedFileIndex(name);
            if (index < 0)
                return false;
            File.WriteAllBytes(Path.Combine(FifaUtil.LocalPath(folder), Files[index].Name), Files[index].Bytes);
            return true;
        }

        /// <summary>
        /// The entry named like the file takes the file's bytes; false when there is none. The
        /// stand-in always stores entries uncompressed, whatever the flag says.
        /// </summary>
        public bool ImportFile(string path, bool uncompressed)
        {
            int index = GetArchivedFileIndex(Path.GetFileName(FifaUtil.LocalPath(path)));
            return index >= 0 && ImportReplacingFile(path, index);
        }

        /// <summary>The entry at the index takes the file's bytes, keeping its name.</summary>
        public bool ImportReplacingFile(string path, int index)
        {
            Files[index] = new FifaFile(Files[index].Name, File.ReadAllBytes(FifaUtil.LocalPath(path)));
            return true;
        }

        /// <summary>
        /// An archive opened from a path rewrites that file; an archive held in another archive's
        /// entry refreshes the bytes of that entry and its own.
        /// </summary>
        public bool Save()
        {
            Bytes = Build();
            if (m_PhysicalPath != null)
                File.WriteAllBytes(m_PhysicalPath, Bytes);
            if (m_Holder != null)
                m_Holder.Bytes = Bytes;
            return true;
        }
    }
}
