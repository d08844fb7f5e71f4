namespace zenneRa
{
    /// <summary>
    /// One drive entry read from an INI file: its path in UNC form and whether it can be reached.
    /// </summary>
    public class clsnlbDriveList
    {
        public string DriveAndPathAusINI_UNC { get; set; }
        public bool IsAvaiable { get; set; }
    }
}
