// Stand-in for the database installer PVSWINST.EXE, which cannot be had here. It installs no
// engine: it records the values that frmindex.pVSWInfo reads under HKLM and creates a placeholder
// bin\W3dbsmgr.exe in the install folder it records (PSQL beside this exe).
using Microsoft.Win32;
using System;
using System.IO;

static class Program
{
    static int Main()
    {
        var installDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PSQL");
        // The caller looks the engine up as Path.Combine(InstallDir, @"bin\W3dbsmgr.exe").
        var engine = Path.Combine(installDir, @"bin\W3dbsmgr.exe");
        Directory.CreateDirectory(Path.GetDirectoryName(engine));
        File.WriteAllText(engine, "placeholder");

        var view = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;
        using (var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view).CreateSubKey("SOFTWARE\\Pervasive Software\\Database Manager"))
        {
            key.SetValue("InstallData", Path.Combine(installDir, "Data"));
            key.SetValue("InstallDir", installDir);
            key.SetValue("InstallDir64", installDir);
            key.SetValue("IsBtrieve", "0");
            key.SetValue("ProductVersion", "13.30.035");
            key.SetValue("VersionLevel", "Workgroup");
        }
        Console.WriteLine("PVSWINST (Stand-in): installiert nach " + installDir);
        return 0;
    }
}
