/*
 * Holds one planned copy as produced by clsRead_Ude.readude: source and destination paths, the
 * DestKomp target, a service-pack version, a root-destination flag that defaults to false, and a
 * CopyStatus.
 */
using System;
using static zenneRa.frmEasyUpdate;

namespace zenneRa
{
    public class clsFilecopy
    {
        public string SourceFile { get; set; }
        public string DestFile { get; set; }
        public DestKomp ZendaniaKomponente { get; set; }
        /// <summary>
        /// Private and set only by the constructor, so code outside the class cannot read the
        /// version back.
        /// </summary>
        private Version SPversion { get; set; }
        public bool DestnlbwRoot { get; set; }
        public CopyStatus CopyStatus { get; set; }

        public clsFilecopy(string sourcefile, string destfile, DestKomp nlbkomponente, Version spversion, CopyStatus copyStatus, bool destnlbwRoot = false)
        {
            this.SourceFile = sourcefile;
            this.DestFile = destfile;
            this.ZendaniaKomponente = nlbkomponente;
            this.SPversion = spversion;
            this.DestnlbwRoot = destnlbwRoot;
            this.CopyStatus = copyStatus;
        }
    }
}
