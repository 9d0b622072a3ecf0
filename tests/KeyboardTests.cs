using System;
using System.Windows.Forms;
using Xunit;
using static USBMSR_Utility.Tests.App;

namespace USBMSR_Utility.Tests
{
    public class KeyboardTests
    {
        private static void ClickKey(string sPanel, string sKey)
        {
            Ui(() => ((Button)Get<Panel>(sPanel).Controls[sKey]).PerformClick());
        }

        [Fact]
        public void KeyButtonsInsertAtTheCaretCutAtMaxLengthAndOkWritesBack()
        {
            Run(() =>
            {
                Ui(() => Get<TextBox>("txtPackagePrefix").Text = "abc");
                Raise("txtPackagePrefix", "Click", EventArgs.Empty);
                Ui(() => Get<TextBox>("txtPackagePrefix").SelectionStart = 1);
                Click("btnKeyboard");
                Ui(() => Assert.True(Get<Panel>("plkeyboard").Visible));
                ClickKey("plkeyboard", "btn1");
                ClickKey("plkeyboard", "btn28");
                Assert.Equal("a<F1>qbc", Ui(() => Text("txtKeyboard")));
                Click("btnKbOK");
                Ui(() =>
                {
                    Assert.Equal("a<F1>qbc", Text("txtPackagePrefix"));
                    Assert.True(Get<Panel>("plConfig").Visible);
                    Get<TextBox>("txtPackagePrefix").Text = new string('z', 30);
                    Get<TextBox>("txtPackagePrefix").SelectionStart = 30;
                });
                Click("btnKeyboard");
                ClickKey("plkeyboard", "btn1");
                Assert.Equal(new string('z', 30) + "<F", Ui(() => Text("txtKeyboard")));
            });
        }

        [Fact]
        public void CancelAndClearLeaveTheTextBoxAsItWas()
        {
            Run(() =>
            {
                Ui(() => Get<TextBox>("txtFailed").Text = "keep");
                Raise("txtFailed", "Click", EventArgs.Empty);
                Click("btnKeyboard");
                Click("btnKbdClear");
                Assert.Equal("", Ui(() => Text("txtKeyboard")));
                Click("btnKbCancel");
                Assert.Equal("keep", Ui(() => Text("txtFailed")));
            });
        }

        [Fact]
        public void JapaneseBringsUpTheJapaneseKeyboard()
        {
            Run(() =>
            {
                Ui(() => Get<ComboBox>("cboLanguage").Text = "JAPANESE");
                Assert.EndsWith("\\JAPANESE.key", Ui(() => Text("txtLangPath")));
                Ui(() => Get<TextBox>("txtSucceed").Text = "ab");
                Raise("txtSucceed", "Click", EventArgs.Empty);
                Ui(() => Get<TextBox>("txtSucceed").SelectionStart = 2);
                Click("btnKeyboard");
                Ui(() =>
                {
                    Assert.True(Get<Panel>("plJpKeyboard").Visible);
                    Assert.False(Get<Panel>("plkeyboard").Visible);
                });
                ClickKey("plJpKeyboard", "btnJP105");
                ClickKey("plJpKeyboard", "btnJP124");
                Assert.Equal("ab<Yen><Ro>", Ui(() => Text("txtJPKeyboard")));
                Click("btnJPKbdClear");
                Assert.Equal("", Ui(() => Text("txtJPKeyboard")));
                ClickKey("plJpKeyboard", "btnJP25");
                Click("btnJpOK");
                Assert.Equal("^", Ui(() => Text("txtSucceed")));
            });
        }

        [Fact]
        public void EnterAndSpaceInsertTheirSymbols()
        {
            Run(() =>
            {
                KeyPressEventArgs kpeEnter = new KeyPressEventArgs('\r');
                KeyPressEventArgs kpeSpace = new KeyPressEventArgs(' ');

                Ui(() =>
                {
                    Get<TextBox>("txtISOTK1Prefix").Text = "ab";
                    Get<TextBox>("txtISOTK1Prefix").SelectionStart = 1;
                });
                Raise("txtISOTK1Prefix", "KeyPress", kpeEnter);
                Raise("txtISOTK1Prefix", "KeyPress", kpeSpace);
                Assert.Equal("a<Enter><SP>b", Ui(() => Text("txtISOTK1Prefix")));
                Assert.Equal('\0', kpeEnter.KeyChar);
                Raise("txtISOTK1Prefix", "KeyPress", new KeyPressEventArgs('\u3042'));
                Assert.Equal("a<Enter><SP>b", Ui(() => Text("txtISOTK1Prefix")));
                Raise("nudISOTK1SC", "KeyPress", new KeyPressEventArgs(' '));
            });
        }
    }
}
