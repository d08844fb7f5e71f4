using System;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;
namespace zenneRa
{
    // Summary:
    //     Provides support for a Terminal Server Session
    internal class TerminalServerSupport
    {

        /// <summary>
        /// The native function returns an int. Default bool marshalling turns any nonzero result
        /// into true, and that is all GetEnviroment tests.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetSystemMetrics")]
        private static extern bool GetSystemMetrics(int nIndex);

        #region Constants used with GetSystemMetrics()
        /// <summary>
        /// With this index, GetSystemMetrics returns nonzero when the process runs in a remote
        /// session.
        /// </summary>
        private const int SM_REMOTESESSION = 0x1000;
        #endregion

        #region Terminal Server Methods

        // Summary:
        //     Returns the domain for the client associated with the session.
        //
        // Returns:
        //     A string containing the domain for the client associated with the session.
        public static string GetDomainName()
        {
            return SystemInformation.UserDomainName;
        }

        // Summary:
        //     Checks if is terminal service or no.
        //
        // Returns:
        //     True if it is a terminal service session or False if not.
        public static bool IsTerminalService()
        {
            return (System.Windows.Forms.SystemInformation.TerminalServerSession);
        }


        // Summary:
        //     Returns the logged on user name for the current session.
        //
        // Returns:
        //     A string containing the user associated with the session.
        public static string GetUserName()
        {
            return SystemInformation.UserName;
        }

        // Summary:
        //     Returns the current session ID.
        //
        // Returns:
        //     A string containing the Session ID for the current session.
        public static string GetSessionID()
        {
            return System.Diagnostics.Process.GetCurrentProcess().SessionId.ToString();
        }

        // Summary:
        //     Returns the name of the client that initiated the session.
        //
        // Returns:
        //     A string containing the name of the client that initiated the session.
        public static String GetClientMachineName()
        {
            IntPtr buffer = IntPtr.Zero;
            string DisplayName = String.Empty;

            int bytesReturned = 0;

            if (WTSMethods.WTSQuerySessionInformation(WTSMethods.WTS_CURRENT_SERVER_HANDLE,
                                             WTSMethods.WTS_CURRENT_SESSION,
                                              WTSMethods.WTS_INFO_CLASS.WTSClientName,
                                             out buffer,
                                              out bytesReturned))
            {
                // Convert the pointer value returned in buffer to a managed string
                DisplayName = Marshal.PtrToStringUni(buffer, bytesReturned / 2);
                // Free the allocated memory
                WTSMethods.WTSFreeMemory(buffer);

                // There may be padded \0 chars appended to the string - trim them off if present
                if (DisplayName.LastIndexOf('\0') != -1)
                {
                    // Exactly one character, the last one, is dropped whenever any \0 is present.
                    // For "PC01\0" this yields "PC01".
                    DisplayName = DisplayName.Substring(0, DisplayName.Length - 1);
                }
            }

            // The result stays empty when the query fails.
            return DisplayName;
        }

        // Summary:
        //     Returns the protocol used to establish the session.
        //
        // Returns:
        //     A string demonstrating the protocols used to connected to the session.
        public static string GetClientProtocol()
        {
            IntPtr buffer = IntPtr.Zero;
            short ProtocolType = -1;
            string Protocol = string.Empty;
            int bytesReturned = 0;


            if (WTSMethods.WTSQuerySessionInformation(WTSMethods.WTS_CURRENT_SERVER_HANDLE,
                                             WTSMethods.WTS_CURRENT_SESSION,
                                             WTSMethods.WTS_INFO_CLASS.WTSClientProtocolType,
                                              out buffer,
                                              out bytesReturned))
            {
                // The protocol type is a 16-bit value, so only two bytes are read.
                ProtocolType = Marshal.ReadInt16(buffer);
                switch (ProtocolType)
                {
                    case WTSMethods.WTS_PROTOCOL_TYPE_CONSOLE:
                        Protocol = "Console";
                        break;
                    case WTSMethods.WTS_PROTOCOL_TYPE_ICA:
                        Protocol = "ICA";
                        break;
                    case WTSMethods.WTS_PROTOCOL_TYPE_RDP:
                        Protocol = "RDP";
                        break;
                    default:
                        // Values other than 0, 1 and 2 are reported as "No WTS".
                        Protocol = "No WTS";
                        break;
                }
                WTSMethods.WTSFreeMemory(buffer);
            }

            // The result is empty when the query fails, which is distinct from the "No WTS" result
            // for an unknown type.
            return Protocol;
        }


        // Summary:
        //     Gets the environment this application is running in. The function may return
        //     Console or Remote.
        //
        // Returns:
        //     A string containing the protocol used to connect to the session.
        public static string GetEnviroment()
        {
            if (GetSystemMetrics(SM_REMOTESESSION))
            {
                return "Remote";
            }
            else
            {
                return "Console";
            }

        }

        // Summary:
        //     Returns the client address.
        //
        //     szAdressFamily: Address Family
        //
        // Returns:
        //     A string containing the client IP Address.
        public static string GetClientIPAdress(out string szAdressFamily)
        {
            IntPtr buffer = IntPtr.Zero;
            int bytesReturned = 0;
            string tempAdress = string.Empty;

            // This default struct remains when the query fails. Its family is then 0 and baAddress
            // is null.
            WTSMethods.WTS_CLIENT_ADDRESS adress = new WTSMethods.WTS_CLIENT_ADDRESS();
            if (WTSMethods.WTSQuerySessionInformation(WTSMethods.WTS_CURRENT_SERVER_HANDLE,
                                             WTSMethods.WTS_CURRENT_SESSION,
                                              WTSMethods.WTS_INFO_CLASS.WTSClientAddress,
                                             out buffer,
                                              out bytesReturned))
            {

                adress = (WTSMethods.WTS_CLIENT_ADDRESS)Marshal.PtrToStructure(buffer, adress.GetType());
                tempAdress = adress.baAddress[2] + "." + adress.baAddress[3] + "." + adress.baAddress[4] + "." + adress.baAddress[5];
                WTSMethods.WTSFreeMemory(buffer);
            }


            // The family is set even when the query fails, and then reads "AF_UNSPEC". A family
            // number missing from the enum comes out as its digits.
            szAdressFamily = ((WTSMethods.AddressFamily)adress.nAddressFamily).ToString();

            return tempAdress;
        }
        #endregion


    }

    /// <summary>
    /// Every buffer that WTSQuerySessionInformation hands out must be released with WTSFreeMemory.
    /// </summary>
    internal static class WTSMethods
    {
        /// <summary>
        /// -1 selects the session of the calling process.
        /// </summary>
        internal const int WTS_CURRENT_SESSION = -1;

        internal const int WTS_PROTOCOL_TYPE_CONSOLE = 0;
        internal const int WTS_PROTOCOL_TYPE_ICA = 1;
        internal const int WTS_PROTOCOL_TYPE_RDP = 2;

        /// <summary>
        /// A zero handle selects the server the process runs on.
        /// </summary>
        internal static readonly IntPtr WTS_CURRENT_SERVER_HANDLE = IntPtr.Zero;

        internal enum AddressFamily
        {
            AF_UNSPEC = 0,
            AF_INET = 2,
            AF_IPX = 6,
            AF_NETBIOS = 17
        }
        // Types used with network comms
        internal struct WTS_CLIENT_ADDRESS
        {
            public int nAddressFamily;
            /// <summary>
            /// SizeConst must stay 20 to match the native fixed array, so that PtrToStructure reads
            /// the right layout.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] baAddress;

        }

        /// <summary>
        /// The numbers are the native info class values, not positions, so they must be kept as
        /// written.
        /// </summary>
        internal enum WTS_INFO_CLASS
        {
            WTSClientName = 10,
            WTSClientProtocolType = 16,
            WTSClientAddress = 14
        }

        /// <summary>
        /// CharSet.Unicode binds the wide-character entry point, which is why the client name is
        /// read with PtrToStringUni.
        /// </summary>
        [DllImport("Wtsapi32.dll", CharSet = CharSet.Unicode)]
        internal static extern bool WTSQuerySessionInformation(IntPtr hServer,
                                                  int sessionId,
                                                  WTS_INFO_CLASS wtsInfoClass,
                                                  out IntPtr ppBuffer,
                                                  out int pBytesReturned);

        // Free memory allocated by other WTS functions
        [DllImport("wtsapi32.dll", ExactSpelling = true, SetLastError = false)]
        internal static extern void WTSFreeMemory(IntPtr memory);

    }



}
