/*
 * Declares four destination kinds with explicit values 0 to 3, DontKnow last.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace zenneRa
{
    public enum DestKomp
    {
        NLBWRoot = 0,
        NLBWProgramm = 1,
        NLBWDaten = 2,
        DontKnow = 3
    }
}
