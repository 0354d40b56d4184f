using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalbeRia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalbeRia.Tests
{
    static class TestEnv
    {
        // The port of the alert server in the tests' own App.config, where its time limit is short
        public static readonly int Port = int.Parse(ConfigurationManager.AppSettings["AlertServerPort"]);

        // A new settings folder with these settings, and the main window started on them as Program.Main does
        public static MainForm StartMain(MainSettings settings)
        {
            PEAlerts.Folder = Path.Combine(Path.GetTempPath(), "GalbeRiaTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(PEAlerts.Folder);
            settings.Serialize(PEAlerts.SettingsFile);
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static StandInServer StartServer(string username, string password)
        {
            return new StandInServer(username, password);
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        // Runs the message loop until the condition holds, and fails when it does not within the time
        public static void Pump(Func<bool> done, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        // A STATE line's fields after its channel: the defaults, then "index=value" changes
        public static string[] State(params string[] changes)
        {
            string[] fields = "true,,0,0,,,,,,,false,false,0,0,false,0,0,0,0,0,0,0,0,0,".Split(',');
            foreach (string change in changes)
            {
                int at = change.IndexOf('=');
                fields[int.Parse(change.Substring(0, at))] = change.Substring(at + 1);
            }
            return fields;
        }
    }

    // The stand-in alert server on the tests' port, ended when disposed
    sealed class StandInServer : IDisposable
    {
        readonly Process process;

        public StandInServer(string username, string password)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlertServer.exe");
            process = Process.Start(new ProcessStartInfo("mono", exe + " " + TestEnv.Port + " " + username + " " + password) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            process.StandardOutput.ReadLine();
        }

        public void Send(string channel, string[] fields)
        {
            process.StandardInput.WriteLine("STATE\t" + channel + "\t" + string.Join("\t", fields));
        }

        public void Send(string line)
        {
            process.StandardInput.WriteLine(line);
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }
}
