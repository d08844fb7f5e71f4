/*
 * Holds the known-folder GUID that clsShell32.GetUserDownloadFolder hands to SHGetKnownFolderPath.
 */
using System;


namespace zenneRa
{
    public static class KnownFolder
    {
        public static readonly Guid Downloads = new Guid("374DE290-123F-4565-9164-39C4925E467B");
    }
}
