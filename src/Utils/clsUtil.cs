/*
 * Converts between mapped network drive paths and UNC paths, and filters drive lists by directory.
 * UNC2LocalPath walks each network drive, asks GetUNCPath, a WMI Win32_LogicalDisk lookup, for the
 * share behind its letter, and swaps that share prefix for the drive root. Local2UNC goes the
 * other way through the mpr.dll WNetGetUniversalNameA call, and every non-null result it gives is
 * uppercase. Failures fall back to the input path, except that Local2UNC can return null.
 * RemoveDuplicatePaths keeps the first available entry per directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace zenneRa.Utils
{
    public class clsUtil
    {

        private static readonly NLog.Logger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns a new list that drops unavailable entries and keeps, in input order, only the
        /// first entry for each directory part of DriveAndPathAusINI_UNC. Directories compare with
        /// case-sensitive ==, so \\S\P\x\a.ini and \\S\P\x\b.ini collapse to one entry, but \\S\P\x
        /// and \\s\p\x do not.
        /// </summary>
        public static List<clsnlbDriveList> RemoveDuplicatePaths(List<clsnlbDriveList> list2Sort)
        {
            List<clsnlbDriveList> uniquenlbDriveList = new List<clsnlbDriveList>();

            foreach (clsnlbDriveList drivelist in list2Sort)
            {
                if (drivelist.IsAvaiable)
                {
                    bool bFound = false;

                    // Each entry is scanned against every kept entry, so the whole pass is
                    // quadratic in the list size.
                    foreach (clsnlbDriveList uniquelist in uniquenlbDriveList)
                    {
                        if (Path.GetDirectoryName(drivelist.DriveAndPathAusINI_UNC) == Path.GetDirectoryName(uniquelist.DriveAndPathAusINI_UNC))
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if (!bFound)
                    {
                        uniquenlbDriveList.Add(drivelist);
                    }
                }
            }
            return uniquenlbDriveList;
        }





        /// <summary>
        /// Konvertiert einen UNC Pfad in einen aktulellen Laufwerkspfad. 
        /// https://forums.codeguru.com/showthread.php?356145-Local-path-from-UNC-path&highlight=unc2localpath
        /// </summary>
        /// <param name="input">UNC pfad der konvertiert werden soll.</param>
        /// <returns>Laufwerkpfad.</returns>
        public static string UNC2LocalPath(string input)
        {
            try
            {
                // Anything that does not start with two separators is not UNC and is returned
                // unchanged, without uppercasing.
                if (!input.StartsWith(new string(Path.DirectorySeparatorChar, 2), StringComparison.OrdinalIgnoreCase))
                {
                    return input;
                }

                // Uppercasing makes the prefix test below case-insensitive, but it also means
                // every UNC input comes back uppercased, whether or not it matched.
                input = input.ToUpper();
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    if (drive.DriveType != DriveType.Network)
                    {
                        continue;
                    }

                    // Substring(0, 2) turns a root such as Z:\ into Z:, which GetUNCPath looks up
                    // and, for a mapped drive, turns into its share, for example \\SRV\SHARE.
                    string uncPath = GetUNCPath(drive.RootDirectory.FullName.Substring(0, 2).ToUpper());

                    if (input.StartsWith(uncPath.ToUpper()) && //should be like \\uncpath
                        input.StartsWith(new string(Path.DirectorySeparatorChar, 2), StringComparison.OrdinalIgnoreCase))
                    {
                        // Example: \\srv\share\dir\f.txt with Z: mapped to \\SRV\SHARE becomes
                        // Z:\DIR\F.TXT, because drive.Name supplies Z:\ in place of the removed
                        // \\SRV\SHARE\ prefix. The first matching network drive wins.
                        return input.Replace(uncPath.ToUpper() + "\\", drive.Name);
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors from drive enumeration or lookup are only logged, and the input is
                // returned, possibly already uppercased.
                Logger.Info("UNC2LocalPath-Exception: " + exception.Message);
            }

            return input;
        } // UNC2LocalPath(input)

        /// <summary>
        /// Wandelt lokalen Laufwerkpfad in einen UNC-Pfad.
        /// </summary>
        /// <param name="path">Laufwerkspfad.</param>
        /// <returns>UNC-Pfad.</returns>
        public static string GetUNCPath(string path)
        {
            try
            {
                if (path.StartsWith(@"\\"))
                {
                    return path;
                }

                // The trailing backslash is dropped because Win32_LogicalDisk is keyed by a bare
                // device ID such as Z:.
                if (path.EndsWith(@"\"))
                {
                    path = path.Substring(0, path.Length - 1);
                }

                using (System.Management.ManagementObject mo = new System.Management.ManagementObject())
                {
                    mo.Path = new System.Management.ManagementPath(string.Format("Win32_LogicalDisk='{0}'", path));

                    // DriveType 4 means a network drive both in the WMI class and in the .NET
                    // enum, so the cast comparison holds. ProviderName then holds the remote
                    // share.
                    if (Convert.ToUInt32(mo["DriveType"]) == (uint)DriveType.Network)
                    {
                        return Convert.ToString(mo["ProviderName"]);
                    }
                    else
                    {
                        return path;
                    }
                }
            }
            catch
            {
                // On any WMI failure the path is returned, trimmed if the trailing backslash was
                // already removed.
                return path;
            }
        } // GetUNCPath()

        /// <summary>
        /// The ANSI entry point is imported, so the string it returns is read with PtrToStringAnsi.
        /// </summary>
        [DllImport("mpr.dll", EntryPoint = "WNetGetUniversalNameA")]
        private static extern int WNetGetUniversalNameA(string lpLocalPath, int dwInfoLevel, IntPtr lpBuffer, ref int lpBufferSize);
        /// <summary>
        /// Konvertiert einen lokalen Pfad in einen UNC-Pfad (wenn der lokale Pfad von einem Netzwerklaufwerk und nicht von einem lokalen Laufwerk stammt).
        /// </summary>
        /// <param name="localPath">Lokaler Pfad (z.B. Z:\drivePath).</param>
        /// <param name="maxLen">Maximale Länge des UNC-Pfads (Standardmäßig: 2000 Zeichen).</param>
        /// <returns>Konvertierter Pfad (Wenn der Pfad nicht von einem Netzlaufwerk ist wird der gleiche Pfad wie der lokale zurückgegeben).</returns>
        public static string Local2UNC(string localPath, int maxLen = 2000)
        {
            // Uppercasing first is why every non-null result of this method is uppercase.
            localPath = localPath.ToUpper();

            if (localPath.StartsWith(new string(Path.DirectorySeparatorChar, 2)))
            {
                return localPath.ToUpper();
            }

            DriveInfo localDrive;
            try
            {
                // Invalid input makes the DriveInfo constructor throw; the error is logged and the
                // uppercased path is returned.
                localDrive = new DriveInfo(localPath);
            }
            catch (System.Exception err)
            {
                Logger.Error("Local2UNC-Exception:" + err.Message);
                return localPath.ToUpper();
            }

            if (localDrive.DriveType != DriveType.Network)
            {
                return localPath.ToUpper();
            }

            // From : http://pinvoke.net/default.aspx/mpr.WNetGetUniversalName
            if (localDrive.IsReady)
            {
                IntPtr lpBuffer;

                try
                {
                    // maxLen is a byte count for the buffer. It is passed by ref so that the API
                    // can report the size it needs.
                    lpBuffer = Marshal.AllocHGlobal(maxLen);
                }
                catch (OutOfMemoryException)
                {
                    return null;
                }

                try
                {
                    // Info level 1 asks for a UNIVERSAL_NAME_INFO structure, whose first field
                    // points to the UNC string stored in the same buffer.
                    int result = WNetGetUniversalNameA(localPath, 1 /*UNIVERSAL_NAME_INFO_LEVEL*/, lpBuffer, ref maxLen);

                    // Any nonzero error code gives null rather than the input path, including when
                    // the result does not fit in maxLen bytes.
                    if (result != 0)
                    {
                        return null;
                    }
                    // ReadIntPtr fetches that first field. The ANSI string it points to is copied
                    // out before the finally block frees the buffer.
                    return Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(lpBuffer)).ToUpper();

                }
                catch (Exception)
                {
                    return null;
                }
                finally
                {
                    // Freeing here covers the success, error-code and exception paths alike.
                    Marshal.FreeHGlobal(lpBuffer);
                }
            }
            else
            {
                // A network drive that is not ready is returned as its uppercased local path.
                return localPath.ToUpper();
            }
        }

    }
}
