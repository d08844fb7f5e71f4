/*
 * Looks up Windows folder paths through shell32. Three methods use SHGetSpecialFolderPath with a
 * CSIDL number and a 260-character buffer, and one uses SHGetKnownFolderPath with the GUID from
 * KnownFolder. The class has no access modifier and is therefore internal to the assembly. Of the
 * CSIDL constants, the methods use only the common desktop, common Start menu and common Startup
 * ones. Every call passes fCreate false, so a missing folder is not created.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace zenneRa
{


    class clsShell32
    {

        private const int CSIDL_COMMON_DESKTOPDIRECTORY = 0x0019;
        private const int CSIDL_COMMON_STARTMENU = 0x0016;
        private const int CSIDL_APPDATA = 0x001a;
        private const int CSIDL_COMMON_APPDATA = 0x0023;
        private const int CSIDL_COMMON_DOCUMENTS = 0x002e;
        private const int CSIDL_COMMON_MUSIC = 0x0035;
        private const int CSIDL_COMMON_OEM_LINKS = 0x003A;
        private const int CSIDL_COMMON_PICTURES = 0x0036;
        private const int CSIDL_COMMON_PROGRAMS = 0x0017;
        private const int CSIDL_COMMON_STARTUP = 0x0018;
        private const int CSIDL_COMMON_TEMPLATES = 0x002D;
        private const int CSIDL_COMMON_VIDEO = 0x0037;
        private const int CSIDL_COOKIES = 0x0021;
        private const int CSIDL_DESKTOP = 0x0000;
        private const int CSIDL_DESKTOPDIRECTORY = 0x0010;
        private const int CSIDL_DRIVES = 0x0011;
        private const int CSIDL_FAVORITES = 0x0006;
        private const int CSIDL_FLAG_CREATE = 0x8000;
        private const int CSIDL_FLAG_DONT_VERIFY = 0x4000;
        private const int CSIDL_FONTS = 0x0014;
        private const int CSIDL_HISTORY = 0x0022;
        private const int CSIDL_INTERNET_CACHE = 0x0020;
        private const int CSIDL_LOCAL_APPDATA = 0x001c;
        private const int CSIDL_MYMUSIC = 0x000d;
        private const int CSIDL_MYPICTURES = 0x0027;
        private const int CSIDL_MYVIDEO = 0x000e;
        private const int CSIDL_PERSONAL = 0x0005;
        private const int CSIDL_PROGRAM_FILES = 0x0026;
        private const int CSIDL_PROGRAM_FILES_COMMON = 0x002b;
        private const int CSIDL_PROGRAM_FILES_COMMONX86 = 0x002c;
        private const int CSIDL_PROGRAM_FILESX86 = 0x002a;
        private const int CSIDL_PROGRAMS = 0x0002;
        private const int CSIDL_RECENT = 0x0008;
        private const int CSIDL_SENDTO = 0x0009;
        private const int CSIDL_STARTMENU = 0x000b;
        private const int CSIDL_STARTUP = 0x0007;
        private const int CSIDL_SYSTEM = 0x0025;
        private const int CSIDL_SYSTEMX86 = 0x0029;
        private const int CSIDL_TEMPLATES = 0x0015;
        private const int CSIDL_WINDOWS = 0x0024;

        [DllImport("shell32.dll")]
        static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, [Out] StringBuilder lpszPath, int nFolder, bool fCreate);

        public static string GetCommonStartmenuPath()
        {
            var path = new StringBuilder(260);
            // The desktop path is fetched and printed first. The same buffer is then overwritten
            // by the Start menu call, so only the second result reaches the return value.
            SHGetSpecialFolderPath(IntPtr.Zero, path, CSIDL_COMMON_DESKTOPDIRECTORY, false);
            System.Console.WriteLine(path.ToString());

            SHGetSpecialFolderPath(IntPtr.Zero, path, CSIDL_COMMON_STARTMENU, false);
            // Appends "Programs" to the common Start menu folder, so "...\Start Menu" becomes
            // "...\Start Menu\Programs".
            return System.IO.Path.Combine(path.ToString(), "Programs");
        }

        public static string GetCommonDesktopPath()
        {
            var path = new StringBuilder(260);
            SHGetSpecialFolderPath(IntPtr.Zero, path, CSIDL_COMMON_DESKTOPDIRECTORY, false);
            return path.ToString();
        }

        public static string GetCommonStartPath()
        {
            var path = new StringBuilder(260);
            SHGetSpecialFolderPath(IntPtr.Zero, path, CSIDL_COMMON_STARTUP, false);
            return path.ToString();
        }

        /// <summary>
        /// CharSet.Unicode matches the wide-string path the function returns, and the out string
        /// parameter lets the marshaler turn it into a managed string.
        /// </summary>
        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        static extern int SHGetKnownFolderPath([MarshalAs(UnmanagedType.LPStruct)] Guid rfid, uint dwFlags, IntPtr hToken, out string pszPath);

        public static string GetUserDownloadFolder()
        {
            // Flags 0 and a null token ask for the current user's folder with default behaviour.
            SHGetKnownFolderPath(KnownFolder.Downloads, 0, IntPtr.Zero, out string path);
            System.Console.WriteLine(path);
            return path;
        }

    }

}
