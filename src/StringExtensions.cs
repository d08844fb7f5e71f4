/*
 * Extension methods that turn a dotted version string or a packed license integer into a
 * System.Version. Either can come back empty: the string form returns null, and the integer form
 * returns a zero version.
 */
using System;

namespace zenneRa
{
    public static class StringExtensions
    {
        private const char KDelimiter = '.';

        public static Version ToVersion(this string raw)
        {
            int majorx = 0;
            int minorx = 0;
            int buildx = 0;
            int revisionx = 0;
            if (raw == null)
            {
                return null;
            }
            // Parts after the fourth are ignored, and a part that fails to parse stays 0, so
            // "12.x.3" gives 12.0.3.0.
            var splitted = raw.Split(KDelimiter);
            if (splitted.Length >= 1)
            {
                int.TryParse(splitted[0], out majorx);

                if (splitted.Length > 1)
                {
                    int.TryParse(splitted[1], out minorx);

                    if (splitted.Length > 2)
                    {
                        int.TryParse(splitted[2], out buildx);
                    }

                    if (splitted.Length > 3)
                    {
                        int.TryParse(splitted[3], out revisionx);
                    }
                }              
            }

            // An all-zero result, including unparsable or "0.0" input, returns null rather than a
            // zero Version; a negative part makes the Version constructor throw.
            if (majorx == 0 && minorx == 0 && buildx == 0 && revisionx == 0)
            {
                return null;
            }

            var version = new Version(majorx, minorx, buildx, revisionx);
            return version;
        }

        public static Version VersionInLicenseToVersion(this int raw)
        {
            int majorx = 0;
            int minorx = 0;
            int buildx = 0;
            int revisionx = 0;
            try
            {
                if (raw == 0)
                {
                    return new Version(majorx, minorx, buildx, revisionx);
                }

                // The last digit is the minor in tens and the rest is the major: 125 gives major
                // 12 and minor (125-120)*10 = 50, so 12.50.0.0. Inputs 1 to 9 skip this and return
                // the two-part 0.0, unlike 0, which returns 0.0.0.0.
                if (raw / 10 != 0)
                {
                    majorx = raw / 10;
                    minorx = raw - majorx * 10;
                    minorx *= 10;
                }
            }
            catch { }
           
            if (majorx == 0 && minorx == 0 && buildx == 0 && revisionx == 0)
            {
                return new Version();
            }

            var version = new Version(majorx, minorx, buildx, revisionx);
            return version;
        }
    }
}
