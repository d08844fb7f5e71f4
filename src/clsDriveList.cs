/*
 * Stores a drive letter, its UNC path and a third string, all set by the constructor and freely
 * settable afterwards.
 */
namespace zenneRa
{
    public class clsDriveList
    {
        public string DriveLetter { get; set; }
        public string DriveUNCPath { get; set; }
        public string Startlaufwerk { get; set; }

        public clsDriveList(string driveletter, string driveuncpath, string startlaufwerk)
        {
            this.DriveLetter = driveletter;
            this.DriveUNCPath = driveuncpath;
            this.Startlaufwerk = startlaufwerk;
        }



        /// <summary>
        /// Yields "letter;UNC path", so "U:" and a path P give "U:;P"; Startlaufwerk is not part of
        /// the text.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0};{1}", this.DriveLetter, this.DriveUNCPath);
        }
    }




}
