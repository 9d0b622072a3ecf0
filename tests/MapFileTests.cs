using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static USBMSR_Utility.Tests.App;

namespace USBMSR_Utility.Tests
{
    public class MapFileTests
    {
        private static void ChangeFields(string sText, int iIndex, int iValue)
        {
            Ui(() =>
            {
                Get<TextBox>("txtFailed").Text = sText;
                Get<TextBox>("txtIButES").Text = sText.Substring(0, 1);
                Get<ComboBox>("cboTK3DecodeMode").SelectedIndex = iIndex;
                Get<ComboBox>("cboIButRemOO").SelectedIndex = iIndex;
                Get<NumericUpDown>("nudJIS2Len").Value = iValue;
                Get<ComboBox>("cboLanguage").Text = iIndex == 0 ? "JAPANESE" : "ENGLISH";
            });
        }

        private static void AssertFields(string sText, int iIndex, int iValue)
        {
            Ui(() =>
            {
                Assert.Equal(sText, Text("txtFailed"));
                Assert.Equal(sText.Substring(0, 1), Text("txtIButES"));
                Assert.Equal(iIndex, Get<ComboBox>("cboTK3DecodeMode").SelectedIndex);
                Assert.Equal(iIndex, Get<ComboBox>("cboIButRemOO").SelectedIndex);
                Assert.Equal(iValue, Get<NumericUpDown>("nudJIS2Len").Value);
                Assert.Equal(iIndex == 0 ? "JAPANESE" : "ENGLISH", Text("cboLanguage"));
            });
        }

        private static string NewMapPath()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".map");
        }

        [Fact]
        public void SaveAsThenOpenRestoresTheFormAndListsTheFile()
        {
            Run(() =>
            {
                string sPath = NewMapPath();

                ChangeFields("x<Enter>y<SP>", 0, 12);
                Ui(() => Get<SaveFileDialog>("saveFiledlg").FileName = sPath);
                ClickIntoDialog("tlitemSaveAs", true);
                Assert.Equal("Save[success]", Ui(() => Text("stlabMsg")));
                Assert.Equal(72, File.ReadAllLines(sPath).Length);

                ChangeFields("other", 1, 30);
                Ui(() => Get<OpenFileDialog>("openFileDlg").FileName = sPath);
                ClickIntoDialog("tlitemOpenAs", true);
                Assert.Equal("Open[success]", Ui(() => Text("stlabMsg")));
                AssertFields("x<Enter>y<SP>", 0, 12);
                Assert.Equal(sPath, Ui(() => Text("toolStripMenuItem5")));
                File.Delete(sPath);
            });
        }

        [Fact]
        public void OpenReportsAFileItCannotUseAndACancel()
        {
            Run(() =>
            {
                string sPath = NewMapPath();

                ChangeFields("kept", 1, 20);
                string sNotANumber = string.Join("\r\n", new string[71].Select(s => "Field:1")) + "\r\nIButRemOO:x";
                foreach (string sContent in new string[] { "PackagePrefix:a\r\nPackageSuffix:b\r\n", "", sNotANumber })
                {
                    File.WriteAllText(sPath, sContent);
                    Ui(() => Get<OpenFileDialog>("openFileDlg").FileName = sPath);
                    ClickIntoDialog("tlitemOpenAs", true);
                    Assert.Equal("Open[failure]", Ui(() => Text("stlabMsg")));
                    AssertFields("kept", 1, 20);
                }
                ClickIntoDialog("tlitemOpenAs", false);
                Assert.Equal("Open Cancel", Ui(() => Text("stlabMsg")));
                Assert.Equal("", Ui(() => Text("toolStripMenuItem4")));
                File.Delete(sPath);
            });
        }

        [Fact]
        public void ARecentFileReloadsAndAnEmptyEntryFails()
        {
            Run(() =>
            {
                string sPath = NewMapPath();

                ChangeFields("recent", 0, 5);
                Ui(() => Get<SaveFileDialog>("saveFiledlg").FileName = sPath);
                ClickIntoDialog("tlitemSaveAs", true);
                ChangeFields("changed", 1, 9);
                Click("toolStripMenuItem4");
                Assert.Equal("Open[success]", Ui(() => Text("stlabMsg")));
                AssertFields("recent", 0, 5);

                Click("toolStripMenuItem5");
                Assert.Equal("Open[failure]", Ui(() => Text("stlabMsg")));
                File.Delete(sPath);
            });
        }
    }
}
