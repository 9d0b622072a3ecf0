using System.Windows.Forms;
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
                Assert.EndsWith("\\ENGLISH.key", Text("txtLangPath"));
                Assert.True(Get<Panel>("plConfig").Enabled);
            }));
        }
    }
}
