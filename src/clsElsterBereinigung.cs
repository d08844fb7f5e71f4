/*
 * Removes every file from the ELSTER folder below a program folder, and from that folder's direct
 * subfolders, unless its path is listed in ElsterVerz.txt inside the ELSTER folder. The list is
 * read first into full, upper-cased paths. Each found file's path is then upper-cased and looked
 * up in that list, so matching ignores case but otherwise needs the exact path. The method returns
 * false when the list file is absent or any step outside the per-file deletion throws, with a log
 * entry either way. A file that cannot be deleted is only logged, and the scan goes on.
 */
using NLog;

namespace zenneRa
{
    public class clsElsterBereinigung
    {
        private static Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Liest die Datei ElsterVerz.txt aus und löscht alle überflüssigen Dateien im ELSTER-Verzeichnis
        /// </summary>
        /// <param name="Path2Prog">Aktuelles NLBW-Programm-Verzeichnis. Darunter muss es ein ELSTER-Verzeichnis geben.</param>
        public static bool BereinigeElster(string Path2Prog)
        {
            System.Collections.Generic.List<string> allowedFOstrings = new System.Collections.Generic.List<string>();

            try
            {
                string elsterverz = System.IO.Path.Combine(Path2Prog.ToUpper(), "ELSTER");

                if (System.IO.File.Exists(System.IO.Path.Combine(elsterverz, "ElsterVerz.txt")))
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(System.IO.Path.Combine(elsterverz, "ElsterVerz.txt"), System.Text.Encoding.Default))
                    {
                        while (!sr.EndOfStream)
                        {
                            string strline = sr.ReadLine();
                            // Lines starting with * or a double quote are skipped. An empty line
                            // becomes the ELSTER folder path itself, which no file path equals.
                            if (!strline.StartsWith("*") && !strline.StartsWith("\""))
                            {
                                // Entries are relative to the ELSTER folder, so "sub\a.dll"
                                // becomes "<PROG>\ELSTER\SUB\A.DLL".
                                allowedFOstrings.Add(System.IO.Path.Combine(elsterverz.ToUpper(), strline.ToUpper()));
                            }
                        }
                    }
                }
                else
                {
                    Logger.Info("Elster-Bereinigung: Die Datei 'ElsterVerz.txt' wurde in '" + elsterverz + "' nicht gefunden.");
                    return false;
                }


                // GetDirectories returns only the first level, so files two or more levels below
                // ELSTER are never looked at.
                System.Collections.Generic.List<string> allowedDirs = System.Linq.Enumerable.ToList(System.IO.Directory.GetDirectories(elsterverz));
                // ElsterVerz.txt lies in this folder too, so it is deleted as well unless the list
                // names it.
                allowedDirs.Add(elsterverz.ToUpper());


                foreach (string dir in allowedDirs)
                {
                    string[] allFO = System.IO.Directory.GetFiles(dir);

                    foreach (string FO in allFO)
                    {
                        string upperFO = string.Empty;
                        try
                        {
                            upperFO = FO.ToUpper();
                            if (!allowedFOstrings.Contains(upperFO))
                            {
                                System.IO.File.Delete(FO);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            Logger.Info("Elster-Bereinigung: Problem beim Löschen der Datei '" + upperFO + "'. " + ex.Message);
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                Logger.Info("Elster-Bereinigung: Problem in Methode 'BereinigeElster':" + ex.Message);
                return false;
            }

            return true;
        }
    }
}
