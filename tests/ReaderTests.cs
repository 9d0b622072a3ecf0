using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static USBMSR_Utility.Tests.App;

namespace USBMSR_Utility.Tests
{
    public class ReaderTests
    {
        [Fact]
        public void GetMsrReadsModePowerAndBeepFromTheReader()
        {
            Run(() =>
            {
                Ui(() =>
                {
                    Get<RadioButton>("rdbHID").Checked = true;
                    Get<RadioButton>("rdbPwOFF").Checked = true;
                    Get<RadioButton>("rdbBpOFF").Checked = true;
                });
                Click("btnGetMSR");
                Ui(() =>
                {
                    Assert.True(Get<RadioButton>("rdbKB").Checked);
                    Assert.True(Get<RadioButton>("rdbPwON").Checked);
                    Assert.True(Get<RadioButton>("rdbBpON").Checked);
                    Assert.Equal("Get MSR[success]", Text("stlabMsg"));
                });
            });
        }

        [Fact]
        public void SetMsrSwitchesToHidModeAndBack()
        {
            Run(() =>
            {
                Ui(() =>
                {
                    Get<RadioButton>("rdbHID").Checked = true;
                    Get<RadioButton>("rdbBpOFF").Checked = true;
                });
                Click("btnSetMSR");
                Ui(() =>
                {
                    Assert.Equal("Set MSR[success]", Text("stlabMsg"));
                    Assert.Equal("[HID], VID:4660, PID:40962", Text("stlabID"));
                    Assert.False(Get<TextBox>("txtPackagePrefix").Enabled);
                    Assert.False(Get<ComboBox>("cboOutputOrder").Enabled);
                    Assert.True(Get<Panel>("plConfig").Enabled);
                    Get<RadioButton>("rdbBpON").Checked = true;
                });
                Click("btnGetMSR");
                Ui(() =>
                {
                    Assert.True(Get<RadioButton>("rdbHID").Checked);
                    Assert.True(Get<RadioButton>("rdbBpOFF").Checked);
                    Get<RadioButton>("rdbKB").Checked = true;
                });
                Click("btnSetMSR");
                Ui(() =>
                {
                    Assert.Equal("[KB], VID:4660, PID:40961", Text("stlabID"));
                    Assert.True(Get<TextBox>("txtPackagePrefix").Enabled);
                    ((CUSBLib.CHidUsb)Get<CUSBLib.UsbHidPort>("UsbHidPort").SpecifiedUsbhid).DisabledDevice();
                });
                Click("btnSetMSR");
                Assert.Equal("Set MSR[failure]", Ui(() => Text("stlabMsg")));
            });
        }

        [Fact]
        public void RestoreBringsBackWhatUpdateWrote()
        {
            Run(() =>
            {
                Ui(() =>
                {
                    Get<TextBox>("txtPackagePrefix").Text = "<Enter>A B<SP>";
                    Get<TextBox>("txtIButRemSuffix").Text = "end";
                    Get<TextBox>("txtISOTK2SS").Text = "#";
                    Get<ComboBox>("cboTK2DecodeMode").SelectedIndex = 1;
                    Get<ComboBox>("cboOutputOrder").SelectedIndex = 4;
                    Get<NumericUpDown>("nudAAMTK3Len").Value = 50;
                });
                Click("btnUpdate");
                Ui(() =>
                {
                    Assert.Equal("Update finish.", Text("stlabMsg"));
                    Get<TextBox>("txtPackagePrefix").Text = "";
                    Get<TextBox>("txtIButRemSuffix").Text = "";
                    Get<TextBox>("txtISOTK2SS").Text = ";";
                    Get<ComboBox>("cboTK2DecodeMode").SelectedIndex = 2;
                    Get<ComboBox>("cboOutputOrder").SelectedIndex = 0;
                    Get<NumericUpDown>("nudAAMTK3Len").Value = 79;
                    Get<NumericUpDown>("nudISOTK1Len").Value = 40;
                });
                Click("btnRestore");
                Ui(() =>
                {
                    Assert.Equal("Restore finish.", Text("stlabMsg"));
                    Assert.Equal("<Enter>A<SP>B<SP>", Text("txtPackagePrefix"));
                    Assert.Equal("<Enter>", Text("txtPackageSuffix"));
                    Assert.Equal("end", Text("txtIButRemSuffix"));
                    Assert.Equal("#", Text("txtISOTK2SS"));
                    Assert.Equal(1, Get<ComboBox>("cboTK2DecodeMode").SelectedIndex);
                    Assert.Equal(4, Get<ComboBox>("cboOutputOrder").SelectedIndex);
                    Assert.Equal(50, Get<NumericUpDown>("nudAAMTK3Len").Value);
                    Assert.Equal(76, Get<NumericUpDown>("nudISOTK1Len").Value);
                });
            });
        }

        [Fact]
        public void RestoreFromANewReaderReadsErasedFlashAsEmptyWithoutErrors()
        {
            Run(() =>
            {
                Click("btnRestore");
                Ui(() =>
                {
                    Assert.Equal("Restore finish.", Text("stlabMsg"));
                    Assert.Equal("", Text("txtPackageSuffix"));
                    Assert.Equal(76, Get<NumericUpDown>("nudISOTK1Len").Value);
                });
            });
        }

        [Fact]
        public void RestoreOnAClosedHandleCountsBothFailedCommands()
        {
            Run(() =>
            {
                Ui(() => ((CUSBLib.CHidUsb)Get<CUSBLib.UsbHidPort>("UsbHidPort").SpecifiedUsbhid).DisabledDevice());
                Click("btnRestore");
                Assert.Equal("2 error,[Restore].", Ui(() => Text("stlabMsg")));
                Assert.Equal("", Ui(() => Text("txtPackagePrefix")));
            });
        }

        [Fact]
        public void UpdateCountsAKeyFileThatCannotBeReadAsFourErrors()
        {
            string sKeyFile = Path.Combine(ProgramFolder, "REMOVED.KEY");

            File.Copy(Path.Combine(ProgramFolder, "ENGLISH.KEY"), sKeyFile, true);
            try
            {
                Run(() =>
                {
                    File.Delete(Path.Combine(ProgramFolder, "REMOVED.KEY"));
                    Ui(() => Get<ComboBox>("cboLanguage").Text = "REMOVED");
                    Click("btnUpdate");
                    Assert.Equal("4 error,[Update].", Ui(() => Text("stlabMsg")));
                });
            }
            finally
            {
                File.Delete(sKeyFile);
            }
        }
    }
}
