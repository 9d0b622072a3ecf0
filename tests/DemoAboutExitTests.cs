using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static USBMSR_Utility.Tests.App;

namespace USBMSR_Utility.Tests
{
    public class DemoAboutExitTests
    {
        [Fact]
        public void HidDemoShowsEachSwipeUntilBack()
        {
            string sSwipes = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".txt");

            Environment.SetEnvironmentVariable("MSR_SWIPE_FILE", sSwipes);
            Run(() =>
            {
                string sSwipeFile = Environment.GetEnvironmentVariable("MSR_SWIPE_FILE");

                Ui(() => Get<RadioButton>("rdbHID").Checked = true);
                Click("btnSetMSR");
                Click("butDemo");
                Ui(() => Assert.True(Get<Panel>("plHidModeDemo").Visible));
                File.AppendAllText(sSwipeFile, "%B4111^CARD/TEST^2512?\n");
                WaitFor(() => Ui(() => Text("txtDemo")).Contains("%B4111^CARD/TEST^2512?"), 5000);
                Click("btnBackConfig");
                Ui(() =>
                {
                    Assert.Equal("", Text("txtDemo"));
                    Assert.True(Get<Panel>("plConfig").Visible);
                });
            });
            File.Delete(sSwipes);
        }

        [Fact]
        public void KbDemoStartsNotepad()
        {
            string sBin = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string sMark = Path.Combine(sBin, "started");

            Directory.CreateDirectory(sBin);
            File.WriteAllText(Path.Combine(sBin, "notepad.exe"), "#!/bin/sh\ntouch '" + sMark + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(sBin, "notepad.exe")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", sBin + ":" + Environment.GetEnvironmentVariable("PATH"));
            Run(() => Click("butDemo"));
            WaitFor(() => File.Exists(sMark), 5000);
            Directory.Delete(sBin, true);
        }

        [Fact]
        public void AboutShowsTheVersionAndExitCloses()
        {
            Run(() =>
            {
                Assert.Equal("USBMSR Utility|OK", ClickIntoDialog("aboutToolStripMenuItem", true));
                Click("tlitemExit");
                WaitFor(() => Application.OpenForms.Count == 0, 5000);
            });
        }
    }
}
