/*
 * Checks the Help, About, Website and Updates menu items of the main form. Help is modeless, so
 * its form is inspected after the click returns. About is modal, so a WhenOpen timer reads its
 * labels and closes it. The web items are traced through a fake browser script, named in BROWSER,
 * that records each address it receives.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Exsense;
using Xunit;

namespace Winformation.Tests
{
    public class MenuTests : Ui
    {
        [Fact]
        public void HelpOpensModelessWithTheTextOfTheHelpPage()
        {
            // Under dotnet test the program's StartupPath is the test host's folder, so the help
            // page that the build puts beside the program is put there as well.
            string helpFile = Path.Combine(Application.StartupPath, "Help.htm");
            // The file is copied only when it is missing, so an existing copy is not deleted
            // afterwards.
            bool copied = !File.Exists(helpFile);
            if (copied)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help.htm"), helpFile);
            try
            {
                Click("menuHelp");
            }
            finally
            {
                if (copied)
                    File.Delete(helpFile);
            }

            // Single also asserts that exactly one help window is open.
            Form help = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "FormHelp");
            Assert.False(help.Modal);
            Assert.Same(Form, help.Owner);
            Assert.Equal("Winformation", help.Text);
            Assert.Contains("Copy All: copies the caption, a blank line, then every row as \"Name : Value\".", help.Controls[0].Text);
            // The stub help window shows the page's text with the markup removed, so no tag may
            // remain.
            Assert.DoesNotContain("<", help.Controls[0].Text);
        }

        [Fact]
        public void AboutShowsTheNameVersionYearAndLicence()
        {
            string[] shown = null;
            WhenOpen("FormAbout", about =>
            {
                shown = about.Controls.OfType<Label>().Select(label => label.Text).ToArray();
                about.Close();
            });
            Click("menuAbout");

            // Version.ToString(3) gives major.minor.build. The text argument is empty, so only
            // three labels appear.
            Assert.Equal(new[] { "Winformation " + typeof(FormWinformation).Assembly.GetName().Version.ToString(3),
                "Copyright \u00A9 2009", "Freeware software" }, shown);
        }

        [Fact]
        public void WebSiteAndCheckForUpdatesHandTheirAddressesToTheBrowser()
        {
            string folder = Path.Combine(Path.GetTempPath(), "Winformation.Tests.browser");
            Directory.CreateDirectory(folder);
            string browser = Path.Combine(folder, "browser");
            string recorded = Path.Combine(folder, "recorded");
            // The script appends its first argument to the record file. On Unix the stub's opener
            // passes each address to xdg-open, which uses BROWSER.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> '" + recorded + "'\n");
            // Deleting the record first clears lines left by an earlier run.
            File.Delete(recorded);
            Process.Start("chmod", "+x " + browser).WaitForExit();
            Environment.SetEnvironmentVariable("BROWSER", browser);

            Click("menuWebsite");
            Click("menuUpdates");
            // Waits up to 250 times 20 ms, five seconds, for both addresses, because each one is
            // recorded by a separate process.
            for (int i = 0; i < 250 && (!File.Exists(recorded) || File.ReadAllLines(recorded).Length < 2); i++)
                Thread.Sleep(20);

            string[] addresses = File.ReadAllLines(recorded);
            // Contains is used rather than an ordered match, since the two processes may finish in
            // either order.
            Assert.Contains(ExsenseInternet.WebSite, addresses);
            Assert.Contains(ExsenseInternet.WebSite + "softwares/freeware/14-winformation", addresses);
        }
    }
}
