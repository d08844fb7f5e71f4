/*
 * Looks up one key in one section of an INI file by scanning it line by line. IniFile must be
 * called first to set the path, and each IniReadValue call rereads the whole file and returns the
 * first matching value, trimmed.
 */
using System;
using System.IO;
using System.Text;

namespace zenneRa
{
    /// <summary>
    /// Reads values from an INI file in managed code. Sections and keys compare case-insensitively;
    /// a missing file, section or key reads as string.Empty.
    /// </summary>
    public class IniReadWrite
    {
        private string path;

        public void IniFile(string INIPath)
        {
            path = INIPath;
        }

        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
            {
                return string.Empty;
            }

            string section = null;
            foreach (var rawline in File.ReadAllLines(path, Encoding.Default))
            {
                var line = rawline.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }

                var equals = line.IndexOf('=');
                // equals > 0 skips lines with no '=' or an empty key name. Only the first '='
                // splits the line, so 'a=b=c' gives the value 'b=c'.
                if (equals > 0 && string.Equals(section, Section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, equals).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(equals + 1).Trim();
                }
            }
            return string.Empty;
        }
    }
}
