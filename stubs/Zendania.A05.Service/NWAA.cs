// Stand-in for the maker's protocol service (Zendania.A05.Service.NWAA), which cannot be had here:
// Caller.Insert appends each protocol item as one line to the protocol file in the current folder.
using System;
using System.IO;

namespace Zendania.A05.Service.NWAA
{
    public enum ItemType { LocalUpdate, ServerUpdate, UpdateCheck }

    public enum StateType { Info, Success, Error }

    public class ProtocolItem
    {
        public string DataPath { get; set; }
        public string FileName { get; set; }
        public StateType State { get; set; }
        public ItemType Type { get; set; }
    }

    public static class Caller
    {
        public const string ProtocolFile = "NWAA-Protokoll.txt";

        public static void Insert(ProtocolItem item)
        {
            File.AppendAllText(Path.Combine(Directory.GetCurrentDirectory(), ProtocolFile),
                string.Join(";", DateTime.Now.ToString("s"), item.Type, item.State, item.FileName, item.DataPath) + Environment.NewLine);
        }
    }
}
