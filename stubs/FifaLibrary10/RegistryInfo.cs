// Stand-in for RegistryInfo of the maker's library FifaLibrary10. The game's install folder is
// not read from the Windows registry but from the setting GAME_INSTALL_DIR (an environment
// variable).
using System;
using System.IO;

namespace FifaLibrary10
{
    public static class RegistryInfo
    {
        /// <summary>The game's install folder; null when the setting is unset or not a folder.</summary>
        public static string GetInstallDir10()
        {
            string dir = Environment.GetEnvironmentVariable("GAME_INSTALL_DIR");
            return !string.IsNullOrEmpty(dir) && Directory.Exists(dir) ? dir : null;
        }

        /// <summary>The newest game version installed: 10 when its folder is found, else 0.</summary>
        public static int GetLatestFifaInstalled()
        {
            return GetInstallDir10() != null ? 10 : 0;
        }
    }
}
