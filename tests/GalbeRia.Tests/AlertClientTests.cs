/*
 * Runs a real MainForm against a StandInServer on the loopback port. The first test checks that
 * each line the server sends updates its channel's tab and lands on that channel's log page. The
 * second checks that a failed login shows its reason in the credentials window and leaves the tabs
 * hidden.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraTab;
using Xunit;

namespace GalbeRia.Tests
{
    public class AlertClientTests
    {
        [Fact]
        public void LinesFromTheServerReachTheirTabAndTheLog()
        {
            using (StandInServer server = TestEnv.StartServer("user", "pass"))
            {
                MainForm main = TestEnv.StartMain(new MainSettings { Username = "user", Password = "pass" });
                XtraTabControl tabs = TestEnv.Get<XtraTabControl>(main, "tabAlerts");
                // The tabs become visible only after a successful login, so this waits for the
                // connection.
                TestEnv.Pump(() => tabs.Visible);
                AlertsForm alerts = main.GetAlertsForm("ESM");
                LogForm log = TestEnv.Get<LogForm>(main, "logForm");

                server.Send("ESM", TestEnv.State("7=SHORT"));
                server.Send("STATUS\tESM\tOpen\tVol\t12\tOK");
                server.Send("NQM", TestEnv.State("7=LONG"));
                server.Send("STATE\tESM\ttrue\tshort");
                // The ESM page is expected to hold four lines: the state, the STATUS line, the
                // STATE line, and a final "Not shown" entry. The NQM state goes to its own page.
                TestEnv.Pump(() => log.GetLogPage("ESM").TextLines.Count == 4);

                Assert.Equal("SHORT", TestEnv.Find<Label>(alerts, "lblState").Text);
                Assert.Equal("Open", TestEnv.Find<Label>(alerts, "lblStatus1").Text);
                // The fields after the status are expected to be joined with a space: "Vol" and
                // "12" become "Vol 12".
                Assert.Equal("Vol 12", TestEnv.Find<Label>(alerts, "lblStatus2").Text);
                Assert.Single(log.GetLogPage("NQM").TextLines);
                Assert.EndsWith(";STATE\tESM\ttrue\tshort", log.GetLogPage("ESM").TextLines[2]);
                // A log line is a timestamp, then ';', then the message.
                Assert.StartsWith("Not shown: ", log.GetLogPage("ESM").TextLines[3].Split(';')[1]);
                main.Close();
            }
        }

        [Theory]
        [InlineData("wrong password", "Connection Unauthorized. Please check your credentials.")]
        [InlineData("nothing listening", "Unable to connect")]
        [InlineData("no answer", "Timeout")]
        public void AFailedLoginShowsItsReasonInTheCredentialsWindow(string server, string message)
        {
            // Only the wrong-password case runs a server. In the other cases, nothing answers on
            // TestEnv.Port except the silent listener.
            using (StandInServer stand = server == "wrong password" ? TestEnv.StartServer("user", "pass") : null)
            {
                TcpListener silent = new TcpListener(IPAddress.Loopback, TestEnv.Port);
                silent.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                // The started listener accepts the connection but never replies, which should end
                // in a timeout rather than a refused connection.
                if (server == "no answer")
                    silent.Start();
                MainForm main = TestEnv.StartMain(new MainSettings { Username = "user", Password = "other" });
                CredentialsForm credentials = TestEnv.Get<CredentialsForm>(main, "credentialsForm");
                TestEnv.Pump(() => credentials.Visible);
                Assert.Contains(message, TestEnv.Find<Label>(credentials, "lblError").Text);
                Assert.False(TestEnv.Get<XtraTabControl>(main, "tabAlerts").Visible);
                main.Close();
                silent.Stop();
            }
        }
    }
}
