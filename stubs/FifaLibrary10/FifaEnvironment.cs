// Stand-in for FifaEnvironment of the maker's library FifaLibrary10: the program's folders, its
// messages and the game's file table.
using System;
using System.IO;

namespace FifaLibrary10
{
    public static class FifaEnvironment
    {
        public static string LaunchDir;
        public static string ExportFolder;
        public static UserMessage UserMessages;
        public static FatFile FatFile;

        /// <summary>
        /// Sets the program's folder, the export folder (created when missing) and the messages.
        /// True when the game's install folder is found.
        /// </summary>
        public static bool Initialize()
        {
            LaunchDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            ExportFolder = Path.Combine(LaunchDir, "Export");
            Directory.CreateDirectory(ExportFolder);
            UserMessages = new UserMessage();
            return RegistryInfo.GetInstallDir10() != null;
        }

        /// <summary>Opens the game's file table; false when there is none.</summary>
        public static bool OpenFat()
        {
            string dir = RegistryInfo.GetInstallDir10();
            string fileName = dir == null ? null : Path.Combine(dir, FatFile.TableName);
            FatFile = fileName != null && File.Exists(fileName) ? new FatFile(fileName) : null;
            return FatFile != null;
        }
    }
}
