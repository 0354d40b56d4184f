// Stand-in for System.Speech's SpeechSynthesizer, which Mono does not have: only the members the
// program calls. The text is handed to Debian's espeak-ng when that is installed.
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public sealed class SpeechSynthesizer
    {
        readonly List<Process> speaking = new List<Process>();

        public void SpeakAsync(string textToSpeak)
        {
            try
            {
                Process process = Process.Start(new ProcessStartInfo("espeak-ng", "--stdin") { UseShellExecute = false, RedirectStandardInput = true });
                process.StandardInput.Write(textToSpeak);
                process.StandardInput.Close();
                lock (speaking) speaking.Add(process);
            }
            catch (Win32Exception)
            {
                // espeak-ng is not installed: nothing speaks
            }
        }

        public void SpeakAsyncCancelAll()
        {
            lock (speaking)
            {
                foreach (Process process in speaking)
                    if (!process.HasExited)
                        process.Kill();
                speaking.Clear();
            }
        }
    }
}
