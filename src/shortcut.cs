using System;
using System.IO;
using System.Text;

namespace zenneRa
{
    /// <summary>
    /// Writes Windows shell links (.lnk, MS-SHLLINK) in managed code: the header, a LinkInfo with
    /// the local target path, and the string data.
    /// </summary>
    public static class shortcut
    {
        private const int HasLinkInfo = 0x02, HasName = 0x04, HasWorkingDir = 0x10, HasArguments = 0x20, HasIconLocation = 0x40, IsUnicode = 0x80;

        /// <param name="hotkey">Unused: the callers set no hotkey.</param>
        public static void Create(string target, string folder, string arguments, string workingDir, string icon, string description, string hotkey, string linkFileName)
        {
            var strings = new[] { (HasName, description), (HasWorkingDir, workingDir), (HasArguments, arguments), (HasIconLocation, icon) };
            int flags = HasLinkInfo | IsUnicode;
            foreach (var (flag, text) in strings)
            {
                if (!string.IsNullOrEmpty(text))
                {
                    flags |= flag;
                }
            }

            using (var writer = new BinaryWriter(File.Create(Path.Combine(folder, linkFileName))))
            {
                // ShellLinkHeader
                writer.Write(0x4C);
                writer.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
                writer.Write(flags);
                writer.Write(File.Exists(target) ? 0x20 : 0x10); // FILE_ATTRIBUTE_ARCHIVE, else DIRECTORY
                writer.Write(new byte[24]); // creation, access and write time
                writer.Write(File.Exists(target) ? (int)new FileInfo(target).Length : 0);
                writer.Write(0); // icon index
                writer.Write(1); // SW_SHOWNORMAL
                writer.Write((ushort)0); // no hotkey
                writer.Write(new byte[10]); // reserved

                // LinkInfo with VolumeID and LocalBasePath
                var basePath = Encoding.Default.GetBytes(target + "\0");
                const int headerSize = 0x1C, volumeIdSize = 0x11;
                writer.Write(headerSize + volumeIdSize + basePath.Length + 1);
                writer.Write(headerSize);
                writer.Write(1); // VolumeIDAndLocalBasePath
                writer.Write(headerSize);
                writer.Write(headerSize + volumeIdSize);
                writer.Write(0); // no CommonNetworkRelativeLink
                writer.Write(headerSize + volumeIdSize + basePath.Length);
                writer.Write(volumeIdSize);
                writer.Write(3); // DRIVE_FIXED
                writer.Write(0); // drive serial number
                writer.Write(0x10); // volume label offset
                writer.Write((byte)0); // empty volume label
                writer.Write(basePath);
                writer.Write((byte)0); // empty common path suffix

                // StringData, in the order the format sets
                foreach (var (flag, text) in strings)
                {
                    if ((flags & flag) != 0)
                    {
                        writer.Write((ushort)text.Length);
                        writer.Write(Encoding.Unicode.GetBytes(text));
                    }
                }
                writer.Write(0); // TerminalBlock
            }
        }
    }
}
