/*
 * Holds six installation values, set by the constructor and settable later: InstallData,
 * InstallDir, InstallDir64, IsBtrieve and VersionLevel as strings, and Productversion as a
 * System.Version.
 */
using System;

namespace zenneRa
{
    public class PVSWInfo
    {
        public string InstallData { get; set; }
        public string InstallDir { get; set; }
        public string InstallDir64 { get; set; }
        public string IsBtrieve { get; set; }
        public Version Productversion { get; set; }
        public string VersionLevel { get; set; }

        public PVSWInfo(string installdata, string installdir, string installdir64, string isbtrieve, Version productversion, string versionlevel)
        {
            InstallData = installdata;
            InstallDir = installdir;
            InstallDir64 = installdir64;
            IsBtrieve = isbtrieve;
            Productversion = productversion;
            VersionLevel = versionlevel;
        }
    }
}
