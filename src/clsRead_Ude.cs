/*
 * Turns an update script, the file _Update.ude in a given folder, into a list of copy jobs. The
 * script is read line by line. A line starting with < names a component and sets the current
 * destination folder, source folder and target kind, and each following line starting with +
 * becomes one clsFilecopy from that source to that destination with its relative path; all other
 * lines are ignored. Whether the script belongs to a service pack is read once from its [Werte]
 * section and only changes where NETSETUP files are taken from. Because the state between lines
 * lives in local variables and the static destkompvalue, each file line depends on the last
 * component line before it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static zenneRa.frmEasyUpdate;

namespace zenneRa
{
    public class clsRead_Ude
    {
        /// <summary>
        /// Static and replaced by a new list at the start of each call, so a list returned earlier
        /// is kept intact, but two calls running at once would share it.
        /// </summary>
        private static List<clsFilecopy> lstFilecopies;

        /// <summary>
        /// The component of the current component line; reset to DontKnow at each call and at each
        /// component line.
        /// </summary>
        private static DestKomp destkompvalue = DestKomp.DontKnow;

        public clsRead_Ude(string SourcedDrivePathAndfile, string DestPathWithoutDriveandFile)
        {
            this._sourcedrivepathandfile = SourcedDrivePathAndfile;
            this._destpathwithoutdriveandfile = DestPathWithoutDriveandFile;
        }

        private string _sourcedrivepathandfile { get; set; }
        private string _destpathwithoutdriveandfile { get; set; }



        /// <summary>
        /// Ließt die Datei update.ude aus nach den zu kopierenden Dateien. Baut die Struktur auf Basis des Servicepacks auf.
        /// </summary>
        /// <param name="path2ude"></param>
        /// <param name="spversion"></param>
        /// <returns></returns>
        public static List<clsFilecopy> readude(String path2ude, List<clsnlbDriveList> lstProgLW, List<clsnlbDriveList> lstDatLW, Version spversion)
        {

            bool isupdate = false;

            lstFilecopies = new List<clsFilecopy>();
            destkompvalue = DestKomp.DontKnow;


            // Program component names. The empty entry matches a bare "<KOMP" or "<KOMP\" line,
            // which then targets the program folder itself.
            string[] arrprogkomps = new string[] { "", "AUTOUPD", "BWK", "DE", "ELSTER", "FAKT", "GEFA", "LANG", "NETSETUP", "RES" };
            string[] arrdatkomps = new string[] { "BIBLIOTHEK", "DATEN", "DOKUMENTE", "DOKUORG", "VORLAGEN", "PVSWINST", "VORLAGEN" };
            // Data components whose entries get the root flag set further below.
            string[] arrdatkomps_dontdelorg = new string[] { "BIBLIOTHEK", "DOKUORG", "VORLAGEN" };
            string[] arrrootkomps = new string[] { "WINPLAU" };
            // For these components the source folder is path2ude combined with the component path
            // instead of path2ude alone.
            string[] dllKomps = new string[] { "BIBLIOTHEK", "BWK", "DATEN", "NETSETUP", "WINPLAU", "NUANCE" };
            string[] bypass_fakt_winplau = new string[] { "WINPLAU", "FAKT" };
            string[] bypass_netsetup = new string[] { "NETSETUP" };
            string[] bypass_gefa = new string[] { "GEFA" };



            string _tmpdestpath = string.Empty;
            string _tmpsourcepath = string.Empty;
            int i = 0;



            try
            {

                string udePathAndFile = System.IO.Path.Combine(path2ude, "_Update.ude");

                IniReadWrite iniReadWrite = new IniReadWrite();
                iniReadWrite.IniFile(udePathAndFile);
                // When Caption1 in section [Werte] contains SERVICEPACK in any case, the script
                // counts as a service pack; this only matters for NETSETUP components below.
                if (iniReadWrite.IniReadValue("Werte", "Caption1").ToUpper().Contains("SERVICEPACK")) isupdate = true;

                string _tmpfilepath = string.Empty; // Lastpath für Files


                using (StreamReader sr = new StreamReader(udePathAndFile, Encoding.Default))
                {


                    while (sr.Peek() >= 0)
                    {
                        // i counts the lines read and is reported in the error message at the end.
                        i = i + 1;
                        Console.WriteLine(i);
                        if (i == 1040)
                        {
                            Console.WriteLine("jfjlfdsjlk");
                        }

                        string line = sr.ReadLine();

                        line = Regex.Replace(line, @"\t+", ""); // alle tabs entfernen, kommt manchmal vor.

                        if (line.StartsWith("<"))
                        {
                            _tmpdestpath = line;
                            destkompvalue = DestKomp.DontKnow;


                            switch (_tmpdestpath)
                            {
                                // The longer prefix must be tested first. Every "<KOMP\" line also
                                // starts with "<KOMP", and the shorter case would leave a leading
                                // backslash, making the first path segment empty. Replace removes
                                // every occurrence, not just the leading one.
                                case var _ when _tmpdestpath.StartsWith("<KOMP\\"):
                                    _tmpdestpath = _tmpdestpath.Replace("<KOMP\\", "");
                                    break;
                                case var _ when _tmpdestpath.StartsWith("<KOMP"):
                                    //so in den 7.0er Userdateien enthalten. Haben 6 Zeichen.
                                    _tmpdestpath = _tmpdestpath.Replace("<KOMP", "");
                                    break;
                            }


                            string[] kompletterpfad = _tmpdestpath.Split('\\');

                            // Data components are matched on the first segment only, so
                            // "DATEN\VORLAGEN" counts as data, while program and root names must
                            // match the whole path. The three lists share no name, so at most one
                            // test hits.
                            if (arrdatkomps.Contains(kompletterpfad.First().ToUpper()))
                            {
                                destkompvalue = DestKomp.NLBWDaten;
                            }

                            if (arrprogkomps.Contains(_tmpdestpath.ToUpper()))
                            {
                                destkompvalue = DestKomp.NLBWProgramm;
                            }

                            if (arrrootkomps.Contains(_tmpdestpath.ToUpper()))
                            {
                                destkompvalue = DestKomp.NLBWRoot;
                            }



                            // An unknown name shows a message and returns an empty list, dropping
                            // every entry gathered from earlier components.
                            if (destkompvalue == DestKomp.DontKnow)
                            {
                                System.Windows.Forms.MessageBox.Show("Unbekannter Komp-Ordner: " + kompletterpfad.First().ToUpper() + "\n\nBitte melden Sie das Problem der zendania-Technik.");
                                return new List<clsFilecopy>();
                            }
                            else
                            {
                                // For example, "<KOMP\BWK" reads from path2ude\BWK, while
                                // "<KOMP\FAKT" reads from path2ude directly.
                                if (dllKomps.Contains(kompletterpfad.First().ToUpper()))
                                {
                                    _tmpsourcepath = System.IO.Path.Combine(path2ude, _tmpdestpath);
                                }
                                else
                                {
                                    _tmpsourcepath = path2ude;
                                }

                            }

                            if (destkompvalue == DestKomp.NLBWDaten)
                            {
                                // Drops the leading DATEN segment, so "DATEN\VORLAGEN" becomes
                                // "VORLAGEN" and a bare "DATEN" becomes an empty string; the
                                // destination paths built below start without that segment.
                                if (kompletterpfad.First().ToUpper() == "DATEN")
                                {
                                    _tmpdestpath = string.Empty;
                                    for (int r = 1; r <= kompletterpfad.Count() - 1; r++)
                                    {
                                        _tmpdestpath = System.IO.Path.Combine(_tmpdestpath, kompletterpfad[r]);
                                    }
                                }
                            }
                        }

                        // File lines before the first component line still run through here, but
                        // with destkompvalue still DontKnow none of the branches below adds them.
                        if (line.StartsWith("+"))
                        {

                            bool _isdll = false;

                            string[] lineparts = line.Split('\\');
                            if (line.Contains(@"+!DONTDEL\FA0D.DAT"))
                            {
                                Console.WriteLine("dsdsd");
                            }
                            // Any backslash marks the line as _isdll, whatever the file's
                            // extension is.
                            if (lineparts.Length >= 2)
                            {
                                _isdll = true;
                            }

                            if (_isdll)
                            {
                                //Die BWK.DLL und die BIBLIOTHEK.DLL liegen im komp-verzeichnis und müssen dort her kopiert werden.
                                if (dllKomps.Contains(lineparts.First().ToUpper().Substring(1)))
                                {
                                    // Under "<KOMP\BWK" the line "+BWK\BWK.DLL" sets the source to
                                    // path2ude\BWK\BWK, and the program branch below then copies
                                    // path2ude\BWK\BWK\BWK.DLL to BWK\BWK\BWK.DLL. This changed
                                    // source stays in effect for later file lines of the same
                                    // component until the next component line resets it.
                                    _tmpsourcepath = System.IO.Path.Combine(path2ude, _tmpdestpath, lineparts.First().ToUpper().Substring(1));
                                }

                                // Under GEFA the first segment of the file line is taken directly
                                // below path2ude, so "+SUB\A.DLL" is copied from
                                // path2ude\SUB\A.DLL to GEFA\SUB\A.DLL.
                                if (_isdll && bypass_gefa.Contains(_tmpdestpath.ToUpper()))
                                {
                                    _tmpsourcepath = System.IO.Path.Combine(path2ude, lineparts.First().ToUpper().Substring(1));
                                }

                                // For FAKT and WINPLAU a backslash line is treated as a plain
                                // relative path, so the source side keeps its first segment too.
                                if (_isdll && bypass_fakt_winplau.Contains(_tmpdestpath.ToUpper()))
                                {
                                    _isdll = false;
                                }

                            }

                            // Strips the leading +.
                            _tmpfilepath = line.Substring(1);

                            string[] fileparts = _tmpfilepath.Split('\\');
                            if (bypass_netsetup.Contains(fileparts.First().ToUpper()))
                            {
                                //Das NETSETUP-Verzeichnis muss aus der Pfadangabe auf jeden Fall entfernt werden, z.B. "NETSETUP\isdnping.bat". 
                                _tmpfilepath = String.Join(@"\", fileparts, 1, fileparts.Length - 1);
                            }

                            // Contains matches NETSETUP anywhere in the component path, not only
                            // as the whole name.
                            if (_tmpdestpath.ToUpper().Contains("NETSETUP"))
                            {
                                try
                                {
                                    //Bei neueren Update-Skripten einfach sagen: "wenn kein Servicepack, dann Pfad mit update"
                                    //bei alten Skripten den namen testen.
                                    if (!isupdate)
                                    {
                                        // Reads two characters at a fixed position of the script
                                        // path, so it only works with paths of the expected
                                        // layout. A shorter path counts as not listed.
                                        if (udePathAndFile.Length >= 34 && new System.Collections.Generic.List<string>() { "10", "31", "33", "35", "37", "38", "40" }.Contains(udePathAndFile.Substring(32, 2)))
                                        {
                                            _tmpsourcepath = path2ude;
                                        }
                                        else
                                        {
                                            _tmpsourcepath = System.IO.Path.Combine(path2ude, "NETSETUP");
                                        }
                                    }

                                    else
                                    {
                                        //bei Servicepacks kommen die Dateien immer aus dem NETSETUP-Komponentenordner
                                        _tmpsourcepath = System.IO.Path.Combine(path2ude, "NETSETUP");
                                    }



                                }
                                catch { }
                            }


                            // For a program line with a subfolder, the source loses the first
                            // segment and the destination keeps it. Under a bare "<KOMP", the line
                            // "+NUANCE\A.DLL" copies path2ude\NUANCE\A.DLL to NUANCE\A.DLL.
                            if (destkompvalue == DestKomp.NLBWProgramm)
                            {
                                if (_isdll)
                                {
                                    //bei dlls muss der Ordner von der Pfadangabe entfernt werden, damit die dlls aus dem Root des U-Laufwerks geholt werden.
                                    string _pfadmitoutdll = string.Join(@"\", lineparts, 1, lineparts.Length - 1);

                                    lstFilecopies.Add(new clsFilecopy(System.IO.Path.Combine(_tmpsourcepath, _pfadmitoutdll), System.IO.Path.Combine(_tmpdestpath, _tmpfilepath), destkompvalue, spversion, CopyStatus.DontKnow));
                                }
                                else
                                {
                                    // Without the subfolder flag both sides use the same relative
                                    // path, so "+A.EXE" under BWK copies path2ude\BWK\A.EXE to
                                    // BWK\A.EXE.
                                    lstFilecopies.Add(new clsFilecopy(System.IO.Path.Combine(_tmpsourcepath, _tmpfilepath), System.IO.Path.Combine(_tmpdestpath, _tmpfilepath), destkompvalue, spversion, CopyStatus.DontKnow));
                                }
                            }

                            if (destkompvalue == DestKomp.NLBWRoot)
                            {
                                // Root entries always get destnlbwRoot set.
                                lstFilecopies.Add(new clsFilecopy(System.IO.Path.Combine(_tmpsourcepath, _tmpfilepath), System.IO.Path.Combine(_tmpdestpath, _tmpfilepath), destkompvalue, spversion, CopyStatus.DontKnow, destnlbwRoot: true));
                            }

                            if (destkompvalue == DestKomp.NLBWDaten)
                            {
                                // Compared upper-cased, like the component match above.
                                if (arrdatkomps_dontdelorg.Contains(_tmpdestpath.ToUpper()))
                                {
                                    //hier wurde eine Spezifikation getroffen. Diese Dateien sind "Organisationsdateien", die in jeder Organisation anders aussehen können. 
                                    //für diese Dateien wird normalerweise overwrite abgefragt. Aber: Wenn eine Datei nur im Programmverzeichnis liegt,
                                    //dann wird sie auch hier kopiert (Unterschied zur winplau.exe). 
                                    //Dadurch kann die zendaniaW so eingerichtet werden, dass im Programmverzeichnis 
                                    //Dateien liegen, die sie benutzt, die aber im Verzeichnis NLBWDaten liegen.

                                    lstFilecopies.Add(new clsFilecopy(System.IO.Path.Combine(_tmpsourcepath, _tmpfilepath), System.IO.Path.Combine(_tmpdestpath, _tmpfilepath), destkompvalue, spversion, CopyStatus.DontKnow, destnlbwRoot: true));
                                }
                                else
                                {
                                    // Other data components keep the root flag false. Because
                                    // DATEN was stripped earlier, "<KOMP\DATEN\VORLAGEN" reaches
                                    // the branch above as "VORLAGEN" and is flagged, while
                                    // "<KOMP\DATEN\X" lands here.
                                    lstFilecopies.Add(new clsFilecopy(System.IO.Path.Combine(_tmpsourcepath, _tmpfilepath), System.IO.Path.Combine(_tmpdestpath, _tmpfilepath), destkompvalue, spversion, CopyStatus.DontKnow));
                                }

                            }

                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // Shows the number of lines read so far, then returns whatever entries were
                // collected up to the failing line, unlike the unknown-component case, which
                // returns an empty list.
                MessageBox.Show("Beim Einlesen des Installationsskripts ist ein Fehler in Zeile " + i.ToString() + " aufgetreten: " + ex.Message);
            }

            return lstFilecopies;

        }

    }
}
