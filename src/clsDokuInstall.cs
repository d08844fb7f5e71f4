using System.Collections.Generic;

namespace zenneRa
{
    /// <summary>
    /// One documentation file of the installation; PathAndFile is relative to the version folder
    /// on the download server and to the program's folder.
    /// </summary>
    public class clsDokuInstall
    {
        public clsDokuInstall(string pathandfile)
        {
            this.PathAndFile = pathandfile;
        }

        public string PathAndFile { get; set; }

        /// <summary>
        /// Fixed list of the documentation files fetched with the licence.
        /// </summary>
        public static List<clsDokuInstall> clsDokus()
        {
            return new List<clsDokuInstall>() {
                new clsDokuInstall("DOKU/Installationsanleitung.pdf"),
                new clsDokuInstall("DOKU/Systemvoraussetzungen.pdf"),
                new clsDokuInstall("DOKU/Neuerungen.pdf")
                };
        }
    }
}
