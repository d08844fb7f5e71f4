/*
 * Builds a fixed catalogue of program entries, each pairing a display name and product number with
 * an executable, working directory, command-line arguments and icon file. clsHauptprodukt is a
 * plain mutable record of those six strings. nlbHauptprodukte fills a public list of them in its
 * constructor, so every new instance starts with the same entries in the same order. Several
 * product numbers occur more than once, so a first-match search returns whichever entry was added
 * earlier. A second public list starts as eleven empty strings.
 */
using NLog;
using System.Collections.Generic;
using System.Drawing;
using System.ServiceProcess;
using System.Windows.Forms;

namespace zenneRa
{
    /// <summary>
    /// Every field is set by the constructor and exposed through a read-write property, so an entry
    /// already stored in the list can be changed in place by anyone holding the reference.
    /// </summary>
    public class clsHauptprodukt
    {
        private string linkname;
        private string produktnr;
        private string exefile; // EXE-Name
        private string workdir; // Name des Arbeitsverzeichnisses für den Link
        private string cmdargs; // Kommandozeilen-Argumente für den Link
        private string icon; // Die ICON-Datei

        /// <summary>
        /// Arguments are stored unchecked and in parameter order. The catalogue below passes empty
        /// strings, never null, for unused values.
        /// </summary>
        public clsHauptprodukt(string LinkName, string ProduktNr, string ExeFile, string WorkDir, string CmdArgs, string icon)
        {
            this.linkname = LinkName;
            this.produktnr = ProduktNr;
            this.exefile = ExeFile;
            this.workdir = WorkDir;
            this.cmdargs = CmdArgs;
            this.icon = icon;
        }

        public string LinkName
        {
            set { this.linkname = value; }
            get { return this.linkname; }
        }
        public string ProduktNr
        {
            set { this.produktnr = value; }
            get { return this.produktnr; }
        }
        public string ExeFile
        {
            set { this.exefile = value; }
            get { return this.exefile; }
        }
        public string WorkDir
        {
            set { this.workdir = value; }
            get { return this.workdir; }
        }
        public string CmdArgs
        {
            set { this.cmdargs = value; }
            get { return this.cmdargs; }
        }
        public string Icon
        {
            set { this.icon = value; }
            get { return this.icon; }
        }

    }


    public class nlbHauptprodukte
    {
        /// <summary>
        /// Order matters for lookups. For example, List.Find on ProduktNr "C133" returns the
        /// "AssFAKT DIENSTE" entry rather than "AssFAKT", because the service entry is added first.
        /// </summary>
        public List<clsHauptprodukt> lstAlleNlbHauptprodukte= new List<clsHauptprodukt>();
        /// <summary>
        /// Pre-filled so indices 0 to 10 can be assigned directly. Assigning to index 11 or higher
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public List<string> ProdukteFürScanAssi = new List<string>() { "", "", "", "", "", "", "", "", "", "", "" };

        public nlbHauptprodukte()
        {
            // Only these two entries carry a working directory and an ExeFile with a subfolder,
            // and both use "*" instead of a C-number.
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("zenneRa", "*", @"NETSETUP\zenneRa.exe", @"\netsetup", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("NETSETUP", "*", @"NETSETUP\NETSETUP.EXE", @"\netsetup", "", ""));

            // Both service entries share PDIENST.EXE and differ only by product number.
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssFAKT DIENSTE", "C133", "PDIENST.EXE", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssFAKT DIENSTE", "C134", "PDIENST.EXE", "", "", ""));
            // This entry uses its link name as its product number instead of a C-number.
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssBWK DIENSTE", "AssBWK DIENSTE", "ASBWKDI.EXE", "", "", ""));
            // Every Scan-Ergebnis entry points to SrScanA.exe under a number that also belongs to
            // a main product below. A search on C114 therefore finds this entry before AssBILA-B.
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("Scan-Ergebnis", "C255", "SrScanA.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("Scan-Ergebnis", "C114", "SrScanA.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("Scan-Ergebnis", "C138", "SrScanA.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("Scan-Ergebnis", "C139", "SrScanA.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("Scan-Ergebnis", "C143", "SrScanA.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("Scan-Ergebnis", "C174", "SrScanA.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("Scan-Ergebnis", "C176", "SrScanA.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("Scan-Ergebnis", "C177", "SrScanA.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("Scan-Ergebnis", "C178", "SrScanA.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("Scan-Ergebnis", "C204", "SrScanA.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("Scan-Ergebnis", "C206", "SrScanA.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("Scan-Ergebnis", "C207", "SrScanA.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("Scan-Ergebnis", "C270", "SrScanA.exe", "", "", ""));

            // Executables are the product number plus a three-digit suffix, e.g. C109 gives
            // C109000.exe. AssNPK 2 is the exception with C110001.exe.
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssBWK", "C109", "C109000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssNPK 2", "C110", "C110001.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssBILA-B", "C114", "C114000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssFAKT", "C133", "C133000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssFAKT-MP", "C134", "C134000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssGEFA", "C136", "C136000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssBILA", "C138", "C138000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssENUS", "C139", "C139000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssGELD", "C143", "C143000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssGEFA-LE", "C156", "C156000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssLABU", "C174", "C174000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssOPOS", "C176", "C176000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssGEBU", "C177", "C177000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssGELD-plus", "C178", "C178000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssLABU-MP", "C204", "C204000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssBILA-MP", "C206", "C206000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssGEBU-MP", "C207", "C207000.exe", "", "", ""));
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("AssBELEG", "C270", "C270000.exe", "", "", ""));

            // This is the only entry with an empty ExeFile, so anything built from ExeFile gets no
            // file name here.
            this.lstAlleNlbHauptprodukte.Add(new clsHauptprodukt("Sonderdatei", "C233", "", "", "", ""));
        }

    }


}
