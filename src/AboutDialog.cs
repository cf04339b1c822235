using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace BBOB
{
    public partial class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();
            this.versionLabel.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }

        /// <summary>
        /// Reads the newest version from the update source (the updateUrl setting) and tells the
        /// user when it is newer than this program. It runs at every start, so a source that can't
        /// be reached, or that answers with no version, shows nothing.
        /// </summary>
        public static void checkForUpdates()
        {
            Version newest;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["updateUrl"]);
                request.Timeout = 5000;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    newest = new Version(reader.ReadToEnd().Trim());
                }
            }
            catch
            {
                return;
            }
            if (newest > Assembly.GetExecutingAssembly().GetName().Version)
            {
                MessageBox.Show("Version " + newest + " of Better BOB is available.", "Update Available");
            }
        }
    }
}
