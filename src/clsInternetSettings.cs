/*
 * Groups connection settings in the nested class Internetsettings, whose constructor fills seven
 * properties from seven arguments; the outer class holds nothing beyond an empty constructor.
 * Every value except LANProxyPort is a plain string, so nothing here checks format or content.
 */
using Microsoft.Win32;

namespace zenneRa
{

    public class clsInternetSettings
    {

        public clsInternetSettings()
        {
        }

        public class Internetsettings
        {

            /// <summary>
            /// Arguments are positional and six of them are strings, so swapping two of them still
            /// compiles; callers must keep this order for each value to land in the right property.
            /// </summary>
            public Internetsettings(string verbindungsart, string lanproxyJN, string lanproxyserver, int lanproxyport, string lanproxyanmeldungJN, string lanproxybenutzer, string lanproxypasswort)
            {
                this.Verbindungsart = verbindungsart;
                this.LANProxyJN = lanproxyJN;
                this.LANProxyServer = lanproxyserver;
                this.LANProxyPort = lanproxyport;
                this.LANProxyAnmeldungJN = lanproxyanmeldungJN;
                this.LANProxyBenutzer = lanproxybenutzer;
                this.LANProxyPasswort = lanproxypasswort;
            }

            public string Verbindungsart { get; set; }
            public string LANProxyJN { get; set; }
            public string LANProxyServer { get; set; }
            public int LANProxyPort { get; set; }
            public string LANProxyAnmeldungJN { get; set; }
            public string LANProxyBenutzer { get; set; }
            public string LANProxyPasswort { get; set; }

        }
    }


}
