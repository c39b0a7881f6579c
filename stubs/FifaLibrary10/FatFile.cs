// Stand-in for FatFile of the maker's library FifaLibrary10: the game's file table. Here it is a
// plain text file in the install folder, one line per archive: the archive's path relative to the
// install folder, its size, and the names of its entries, separated by tabs.
using System;
using System.Collections.Generic;
using System.IO;

namespace FifaLibrary10
{
    public class FatFile
    {
        public const string TableName = "fat.txt";

        private string m_FileName;
        private List<string[]> m_Records = new List<string[]>();

        public FatFile(string fileName)
        {
            m_FileName = fileName;
            foreach (string line in File.ReadAllLines(fileName))
                if (line.Length > 0)
                    m_Records.Add(line.Split('\t'));
        }

        private string ArchivePath(string[] record)
        {
            return Path.Combine(Path.GetDirectoryName(m_FileName), FifaUtil.LocalPath(record[0]));
        }

        /// <summary>The archive that holds an entry of that name, opened; null when none does.</summary>
        public FifaBigFile GetArchivingBigFile(string name)
        {
            foreach (string[] record in m_Records)
                for (int i = 2; i < record.Length; i++)
                    if (string.Equals(record[i], name, StringComparison.OrdinalIgnoreCase))
                        return new FifaBigFile(ArchivePath(record));
            return null;
        }

        /// <summary>Writes the archive back to its file and refreshes the table's record of it.</summary>
        public bool UpdateBig(FifaBigFile bigFile)
        {
            bigFile.Save();
            for (int r = 0; r < m_Records.Count; r++)
                if (Path.GetFullPath(ArchivePath(m_Records[r])) == Path.GetFullPath(bigFile.PhysicalPath))
                {
                    List<string> record = new List<string> { m_Records[r][0], bigFile.Bytes.Length.ToString() };
                    foreach (FifaFile file in bigFile.Files)
                        record.Add(file.Name);
                    m_Records[r] = record.ToArray();
                    return true;
                }
            return false;
        }

        public bool Save()
        {
            List<string> lines = new List<string>();
            foreach (string[] record in m_Records)
                lines.Add(string.Join("\t", record));
            File.WriteAllLines(m_FileName, lines.ToArray());
            return true;
        }
    }
}
