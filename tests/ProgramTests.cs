using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// Settings is static and the forms share one display, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace s3lc.Tests
{
    public class ProgramTests : IDisposable
    {
        const string gameKey = @"SOFTWARE\Sims\The Sims 3";
        static readonly RegistryKey machine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
        static readonly string version = typeof(frmGUI).Assembly.GetName().Version.ToString();

        readonly List<HttpListener> servers = new List<HttpListener>();
        // What each modal dialog showed (its name and visible labels), in order; the timer closes them.
        readonly List<string> dialogs = new List<string>();
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };

        public ProgramTests()
        {
            machine.DeleteSubKeyTree(gameKey, false);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\s3lc", false);
            // Port 1 on this machine: nothing answers, so no update unless a test serves one.
            Environment.SetEnvironmentVariable("S3LC_UPDATE_URL", "http://127.0.0.1:1/s3lc/s3lc_Version.txt");
            closer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                dialogs.Add(dialog.Name + ": " + string.Join(" | ", dialog.Controls.OfType<Label>().Where(l => l.Visible).OrderBy(l => l.Top).Select(l => l.Text)));
                dialog.Close();
            };
            closer.Start();
        }

        public void Dispose()
        {
            closer.Dispose();
            servers.ForEach(s => s.Close());
        }

        static void Seed(int sku, string locale)
        {
            using (RegistryKey key = machine.CreateSubKey(gameKey))
            {
                key.SetValue("sku", sku);
                key.SetValue("locale", locale);
            }
        }

        static string StoredLocale()
        {
            using (RegistryKey key = machine.OpenSubKey(gameKey))
                return (string)key.GetValue("locale");
        }

        // As Program.Main starts the program: the settings are read, then the main window is made and shown.
        static frmGUI Start()
        {
            Settings.Read();
            frmGUI gui = new frmGUI();
            gui.Show();
            return gui;
        }

        static RadioButton Radio(frmGUI gui, string code)
        {
            return (RadioButton)gui.Controls.Find("flagRadio" + gui.arrLang.FindIndex(s => s.EndsWith(";" + code)), true)[0];
        }

        static void PressHelp(frmGUI gui)
        {
            typeof(Form).GetMethod("OnHelpButtonClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(gui, new object[] { new CancelEventArgs() });
        }

        // Serves the version file on this machine and returns its address.
        string Serve(string body)
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string folder = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/s3lc/";
            free.Stop();
            HttpListener server = new HttpListener();
            server.Prefixes.Add(folder);
            server.Start();
            servers.Add(server);
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        HttpListenerResponse response = server.GetContext().Response;
                        byte[] data = Encoding.ASCII.GetBytes(body);
                        response.OutputStream.Write(data, 0, data.Length);
                        response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return folder + "s3lc_Version.txt";
        }

        [Fact]
        public void StartShowsTheEditionsLanguagesWithTheLocaleChecked()
        {
            Seed(7, "de-DE");
            frmGUI gui = Start();

            Assert.Equal("Digital Download", gui.Controls.Find("lblSKUValue", true)[0].Text);
            Assert.Equal(24, gui.Controls.Find("flowLayoutPanel", true)[0].Controls.Count);
            Assert.Equal(24, gui.arrFlags.Images.Count);
            Assert.Equal("de-DE", gui.getLang());
            Assert.True(Radio(gui, "de-DE").Checked);
            Assert.Empty(dialogs);
        }

        [Fact]
        public void AMissingGameKeyShowsNoEditionAndNoLanguages()
        {
            frmGUI gui = Start();

            Assert.Equal(0u, Settings.sku);
            Assert.Equal("", Settings.locale);
            Assert.Equal("", gui.Controls.Find("lblSKUValue", true)[0].Text);
            Assert.Empty(gui.Controls.Find("flowLayoutPanel", true)[0].Controls);
            Assert.Equal("", gui.getLang());
        }

        [Fact]
        public void ClosingWritesTheCheckedLanguageToTheGameAndTheNextStartChecksIt()
        {
            Seed(1, "en-US");
            frmGUI gui = Start();
            Radio(gui, "fr-FR").PerformClick();
            gui.Close();

            Assert.Equal("fr-FR", StoredLocale());
            Assert.Equal("fr-FR", Start().getLang());
        }

        [Fact]
        public void ALocaleThatNoButtonMatchesChecksNoneAndIsKeptOnClosing()
        {
            Seed(5, "en-US");
            frmGUI gui = Start();

            Assert.Equal("", gui.getLang());
            Assert.False(Radio(gui, "ja-JP").Checked);
            gui.Close();
            Assert.Equal("en-US", StoredLocale());
        }

        [Fact]
        public void TheHelpButtonShowsTheAboutDialogWithTheVersion()
        {
            Seed(2, "en-GB");
            PressHelp(Start());

            Assert.Equal(new[] { "frmAbout: s3lc (Language Changer) | Version " + version }, dialogs);
        }

        [Fact]
        public void ANewerVersionShowsTheUpdateDialogAndTheAboutNoticeUnlessChecksAreOff()
        {
            Seed(3, "ko-KR");
            string address = Serve("99.0.0.0");
            Environment.SetEnvironmentVariable("S3LC_UPDATE_URL", address);
            PressHelp(Start());

            Assert.Equal(2, dialogs.Count);
            Assert.Equal("frmUpdate: A newer version of s3lc is available. | Get it from " + address.Replace("s3lc_Version.txt", ""), dialogs[0]);
            Assert.Contains("A newer version is available.", dialogs[1]);

            dialogs.Clear();
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\s3lc"))
                key.SetValue("checkUpdate", 0);
            PressHelp(Start());
            Assert.Equal(new[] { "frmAbout: s3lc (Language Changer) | Version " + version }, dialogs);
        }

        [Fact]
        public void CheckVersionIsTrueOnlyForANewerVersionThatAnswers()
        {
            Environment.SetEnvironmentVariable("S3LC_UPDATE_URL", null);

            Assert.True(Updater.CheckVersion(Serve("99.0.0.0\n")));
            Assert.False(Updater.CheckVersion(Serve(version)));
            Assert.False(Updater.CheckVersion(Serve("<html>no version</html>")));
            Assert.False(Updater.CheckVersion("http://127.0.0.1:1/s3lc/s3lc_Version.txt"));
        }
    }
}
