using System.Linq;
using System.Windows.Forms;
using CUSBLib;
using Xunit;
using static USBMSR_Utility.Tests.App;

namespace USBMSR_Utility.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartConnectsToTheReader()
        {
            Run(() => Ui(() =>
            {
                Assert.Equal("Device Arrived.", Text("stlabMsg"));
                Assert.Equal("[KB], VID:4660, PID:40961", Text("stlabID"));
                Assert.Equal("V1.00", Text("stlabFV"));
                Assert.Equal("ENGLISH", Text("cboLanguage"));
                Assert.Contains("JAPANESE", Get<ComboBox>("cboLanguage").Items.Cast<object>());
                Assert.EndsWith("\\ENGLISH.key", Text("txtLangPath"));
                Assert.True(Get<Panel>("plConfig").Enabled);
            }));
        }

        [Fact]
        public void ConnectLooksUpTheOtherModesIdWhenTheReaderDoesNotAnswer()
        {
            Run(() =>
            {
                Ui(() =>
                {
                    UsbHidPort port = Get<UsbHidPort>("UsbHidPort");
                    port.Product_ID = "A002";
                    port.CreateSpecifedUsbPort();
                });
                Click("tlbtnConnect");
                Ui(() =>
                {
                    Assert.Equal("A001", Get<UsbHidPort>("UsbHidPort").Product_ID);
                    Assert.Equal("[KB], VID:4660, PID:40961", Text("stlabID"));
                    Assert.Equal("Device Arrived.", Text("stlabMsg"));
                });
            });
        }
    }
}
