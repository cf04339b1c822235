/*
 * Checks the About window and the update check by answering their modal windows through Driver.
 * The update test serves a version text from a local HttpListener on a background thread, runs the
 * check on Driver's window thread, and reads back the title of whichever message box was answered.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BBOB.Tests
{
    public class AboutTests
    {
        [Fact]
        public void AboutShowsProgramNameAndVersion()
        {
            Driver.Run(() =>
            {
                BBOBForm form = Driver.Start();
                string[] texts = null;
                // Arranged before the click, since the click returns only after the About window
                // closes; the labels are read from inside its loop.
                Driver.WhenModal(about =>
                {
                    texts = about.Controls.OfType<Label>().Select(label => label.Text).ToArray();
                    Driver.Press(about, "Ok");
                });
                Driver.Click(form, "aboutToolStripMenuItem");
                Assert.Contains("Better BOB", texts);
                Assert.Contains("Version 1.0.0.0", texts);
                Assert.True(form.Enabled);
                form.Close();
            });
        }

        /// <summary>
        /// Runs the update check with the source answering the given text (null: not running),
        /// and gives back the title of the message it showed, or null.
        /// </summary>
        static string checkWithSource(string version)
        {
            HttpListener source = new HttpListener();
            source.Prefixes.Add("http://127.0.0.1:8643/");
            // For null the listener is never started, so nothing answers on the port.
            if (version != null)
            {
                source.Start();
                // Serves one request, then the thread ends.
                new Thread(() =>
                {
                    HttpListenerContext request = source.GetContext();
                    byte[] body = Encoding.ASCII.GetBytes(version);
                    request.Response.OutputStream.Write(body, 0, body.Length);
                    request.Response.Close();
                }).Start();
            }
            Func<string> told = null;
            Driver.Run(() =>
            {
                told = Driver.Answer("OK");
                AboutDialog.checkForUpdates();
            });
            source.Close();
            return told();
        }

        [Fact]
        public void UpdateCheckTellsOnlyOfNewerVersion()
        {
            Assert.Equal("Update Available", checkWithSource("1.2.0\n"));
            // These are expected to stay silent: the program's own version, text that is not a
            // version, and no source at all.
            Assert.Null(checkWithSource("1.0.0.0"));
            Assert.Null(checkWithSource("not a version"));
            Assert.Null(checkWithSource(null));
        }
    }
}
