/*
 * Runs one alert-server session on a background thread. Start drops any earlier session, creates a
 * TcpClient, records it in current and passes it to Run. Run connects, sends a LOGIN line and
 * waits for the reply. After an OK reply it records clock drift, updates the forms and then passes
 * every received line to Receive on the UI thread. The current field is the token shared between
 * threads: Stop clears it and closes the socket, and Run compares its own TcpClient with current,
 * so a replaced session ends without reporting anything.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace GalbeRia
{
    // Logs in to the alert server named by App.config and feeds its lines to the alert tabs and the log window
    public class AlertClient
    {
        private readonly MainForm mainForm;
        private readonly MainSettings settings;
        private readonly CredentialsForm credentialsForm;
        private readonly LogForm logForm;
        private readonly AuthenticationForm authenticationForm;
        /// <summary>
        /// Volatile, so the reading thread sees the null from Stop, or the replacement from Start,
        /// without a lock.
        /// </summary>
        private volatile TcpClient current;
        /// <summary>
        /// Running totals of the clock drift over every successful login since construction,
        /// averaged for the log window.
        /// </summary>
        private long driftTicksSum;
        private int driftCount;

        public AlertClient(MainForm MainForm, MainSettings MainSettings, CredentialsForm CredentialsForm, LogForm LogForm, AuthenticationForm AuthenticationForm)
        {
            mainForm = MainForm;
            settings = MainSettings;
            credentialsForm = CredentialsForm;
            logForm = LogForm;
            authenticationForm = AuthenticationForm;
        }

        // Logs in anew, with the settings' credentials as they are now
        public void Start()
        {
            // Stop runs first, so the old thread finds that current has changed and exits quietly
            // when its socket closes.
            Stop();
            TcpClient tcp = new TcpClient();
            current = tcp;
            new Thread(() => Run(tcp)) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            TcpClient tcp = current;
            current = null;
            tcp?.Close();
        }

        private void Run(TcpClient tcp)
        {
            string host = ConfigurationManager.AppSettings["AlertServerHost"];
            int port = int.Parse(ConfigurationManager.AppSettings["AlertServerPort"]);
            int timeout = int.Parse(ConfigurationManager.AppSettings["AlertServerTimeoutMs"]);
            string server = host + ":" + port;
            try
            {
                if (!tcp.ConnectAsync(host, port).Wait(timeout))
                    throw new TimeoutException();
                NetworkStream stream = tcp.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                // Both credentials are trimmed and upper-cased and separated by a tab, and the
                // line ends in a single "\n" because NewLine is set that way.
                writer.WriteLine("LOGIN\t" + settings.Username.Trim().ToUpper() + "\t" + settings.Password.Trim().ToUpper());
                Task<string> reply = reader.ReadLineAsync();
                if (!reply.Wait(timeout))
                    throw new TimeoutException();
                // A closed stream (null) or any reply that does not begin with OK and a tab counts
                // as refused, and the credentials form is shown with the unauthorized message.
                if (reply.Result == null || !reply.Result.StartsWith("OK\t"))
                {
                    Invoke(authenticationForm.Hide);
                    mainForm.ShowHideTabs(true);
                    credentialsForm.InvokeShow("Connection Unauthorized. Please check your credentials.");
                    return;
                }
                // The text after "OK\t" is read as the server's tick count. For example, a local
                // value of 1000 against a server value of 400 adds 600 to the sum. A non-numeric
                // value throws and is reported as a connection failure.
                driftTicksSum += DateTime.UtcNow.Ticks - long.Parse(reply.Result.Substring(3));
                driftCount++;
                logForm.SetAverageDriftTicks(driftTicksSum / driftCount);
                Invoke(authenticationForm.Hide);
                mainForm.ShowHideTabs(false);
                logForm.SetStatusLabel1("Connected");
                logForm.SetStatusLabel2(server + " connected");

                string line;
                while ((line = reader.ReadLine()) != null && tcp == current)
                {
                    mainForm.Invoke(new Action<string>(Receive), line);
                    logForm.SetStatusLabel3(DateTime.Now.ToString("HH:mm:ss"));
                }
                // A normal end of the stream is turned into an error, so the catch reports the
                // disconnection unless the connection was replaced.
                throw new IOException("The alert server closed the connection.");
            }
            catch (Exception e)
            {
                // A stopped or replaced connection ends here without touching the UI.
                if (tcp != current)
                    return;
                Invoke(authenticationForm.Hide);
                logForm.SetStatusLabel2(server + " disconnected");
                credentialsForm.InvokeShow(e is TimeoutException ? "Timeout: the alert server " + server + " did not answer." : "Unable to connect to the alert server " + server + ": " + e.GetBaseException().Message);
            }
            finally
            {
                tcp.Close();
            }
        }

        // One line from the server: logged on its channel's page, and a STATE or STATUS line handed to the channel's tab, on the UI thread
        private void Receive(string line)
        {
            string[] fields = line.Split('\t');
            string channel = fields.Length > 1 ? fields[1] : "";
            LogForm.LogPage page = logForm.GetLogPage(channel);
            logForm.Log(page, line);
            AlertsForm form = mainForm.GetAlertsForm(channel);
            if (form == null)
                return;
            // A parse failure in the tab is logged on the channel's page, so the read loop keeps
            // running.
            try
            {
                if (fields[0] == "STATE")
                    form.SetPEState(fields.Skip(2).ToArray());
                else if (fields[0] == "STATUS" && fields.Length == 6)
                    form.SetStatus(fields[2], fields[3], fields[4], fields[5]);
            }
            catch (Exception e)
            {
                logForm.Log(page, "Not shown: " + e.Message);
            }
        }

        private void Invoke(MethodInvoker method)
        {
            authenticationForm.Invoke(method);
        }
    }
}
