using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Xunit;

namespace zenneRa.Tests
{
    public class ShellTests
    {
        [Fact]
        public void ShellFoldersAnswerFromTheStandIn()
        {
            var home = Environment.GetEnvironmentVariable("HOME");
            Assert.Equal(Path.Combine(home, "Downloads"), clsShell32.GetUserDownloadFolder());
            Assert.Equal(Path.Combine(home, "Start Menu", "Programs", "Startup"), clsShell32.GetCommonStartPath());
            Assert.Equal(Path.Combine(home, "Start Menu", "Programs"), clsShell32.GetCommonStartmenuPath());
        }

        [Fact]
        public void ConnectionCheckTriesARealConnection()
        {
            var check = typeof(frmLogin).GetMethod("InternetCheckConnectionTest", BindingFlags.NonPublic | BindingFlags.Static);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var saved = frmLogin.longurl;
            try
            {
                frmLogin.longurl = "https://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/api/common/licensefiles?";
                Assert.True((bool)check.Invoke(null, null));
                listener.Stop();
                Assert.False((bool)check.Invoke(null, null));
            }
            finally
            {
                listener.Stop();
                frmLogin.longurl = saved;
            }
        }
    }
}
