using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CMSRLib;
using CUSBLib;

namespace USBMSR_Utility
{
    public partial class Form2 : Form
    {
        private string m_baseDir = string.Empty;
        private bool m_initialUsbConnect = true;

        // Vendor and product IDs as hex strings; the product ID tells the reader's mode.
        private const string VENDER_ID = "1234";
        private const string KB_MODE = "A001";
        private const string HID_MODE = "A002";
        // The prefix, suffix and error strings, which Restore reads first.
        private const int FIX_NUM = 31;
        // The settings that Update writes and Restore reads: FIX_NUM strings and 40 output-mode values.
        private const int TOTAL_FIX_CONFIG_NUM = 71;
        private const string USBMSR_TITLE = "USBMSR Utility";

        private CSpecifiedHidMSR ohidMsr = null;
        // The config textbox last clicked, which the keyboard panels write back into.
        private TextBox m_txtbox = null;
        // The recent-file menu slot that the next opened or saved file takes.
        private int m_iHistoryIdx = 0;
        private bool m_blDeviceRemove = false;


        /// <summary>
        /// The port is first opened with the KB_MODE product ID, so switchModeUI starts in
        /// keyboard-mode layout. The &lt;Enter&gt; and &lt;SP&gt; display mappings for carriage
        /// return and space are added only if InitialMe succeeds.
        /// </summary>
        public Form2()
        {
            InitializeComponent();
            UsbHidPort.Vendor_ID = VENDER_ID;

            UsbHidPort.Product_ID = KB_MODE;
            UsbHidPort.CreateSpecifedUsbPort();

            ohidMsr = new CSpecifiedHidMSR();

            if (InitialMe())
            {
                ohidMsr.SymbolTrans.AddReplaceByteWithString(0x0d, "<Enter>");
                ohidMsr.SymbolTrans.AddReplaceByteWithString(0x20, "<SP>");
            }
        }

        /// <summary>
        /// Connects on load, then shrinks the window to 50 px less than the primary screen in any
        /// dimension where the form would not fit.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            int tliHeight, tliWidth;

            tliHeight = Screen.PrimaryScreen.Bounds.Height;
            tliWidth = Screen.PrimaryScreen.Bounds.Width;

            this.Text = "HIDMSR-20 Utility V1.20";

            tlbtnConnect_Click(sender, e);

            m_txtbox = txtPackagePrefix;

            if (tliHeight < this.Height)
            {
                this.Height = tliHeight - 50;
            }

            if (tliWidth < this.Width)
            {
                this.Width = tliWidth - 50;
            }
        }

        /// <summary>
        /// Returns false when the library object is missing or the program folder cannot be found.
        /// In that case the language list, file dialog folders and .map filters are not set up.
        /// </summary>
        private bool InitialMe()
        {
            if (null == ohidMsr)
            {
                return false;
            }

            SwitchConfigDemoKeyboardVisible(false, false, false);

            cboTK1DecodeMode.Text = "Enabled";
            cboTK2DecodeMode.Text = "Enabled";
            cboTK3DecodeMode.Text = "Enabled";
            cboOutputOrder.Text = "Track 1-Track 2-Track 3";
            cboIButAttOO.Text = "All";
            cboIButRemOO.Text = "All";


            // SelectedIndex is set after Text, so the index choice is the one that takes effect.
            cboTK1DecodeMode.SelectedIndex = 2;
            cboTK2DecodeMode.SelectedIndex = 2;
            cboTK3DecodeMode.SelectedIndex = 2;
            cboOutputOrder.SelectedIndex = 0;
            cboIButAttOO.SelectedIndex = 0;
            cboIButRemOO.SelectedIndex = 0;


            if (ohidMsr.InitialCurrentDirectoryPath(out m_baseDir))
            {
                ohidMsr.InitialLanuageItems(m_baseDir, cboLanguage);
                openFileDlg.InitialDirectory = m_baseDir;
                saveFiledlg.InitialDirectory = m_baseDir;
                openFileDlg.Filter = "Map Files (.map)|*.map";
                saveFiledlg.Filter = "Map Files (.map)|*.map";
            }
            else
                return false;

            return true;
        }

        #region VisableUiControls
        /// <summary>
        /// Shows or hides the config panel, the demo panel and the keyboard. With all three false,
        /// the config panel stays visible but disabled, which serves as the "busy" look during
        /// loads and saves. The demo panel is moved onto the config panel's spot, so the two share
        /// one place on the form.
        /// </summary>
        private void SwitchConfigDemoKeyboardVisible(bool blConfig, bool blHidModeDemo, bool blKeyboard)
        {
            if (blConfig || blHidModeDemo || blKeyboard)
            {
                showKeyboard(blKeyboard);
                plConfig.Visible = blConfig;
                plConfig.Enabled = blConfig;
                plHidModeDemo.Enabled = blHidModeDemo;
                plHidModeDemo.Visible = blHidModeDemo;

                if (blHidModeDemo)
                {
                    plHidModeDemo.Location = plConfig.Location;
                }

                // Mode-dependent enabling runs only once the config panel has been made visible
                // and enabled, because switchModeUI checks exactly those two flags.
                if (blConfig)
                {
                    switchModeUI();
                }
            }
            else
            {
                plConfig.Enabled = false;
                plConfig.Visible = true;
            }
        }

        /// <summary>
        /// A Japanese language name, compared without regard to case, selects the Japanese keyboard
        /// panel. Every other language uses the standard one, and only one panel is ever visible.
        /// </summary>
        private void showKeyboard(bool blshowKb)
        {
            if (blshowKb)
            {
                string tstrLang = cboLanguage.Text.ToUpper();

                if (tstrLang.Equals("JAPANESE"))
                {
                    plJpKeyboard.Visible = true;
                    plkeyboard.Visible = false;
                }
                else
                {
                    plkeyboard.Visible = true;
                    plJpKeyboard.Visible = false;
                }
            }
            else
            {
                plkeyboard.Visible = false;
                plJpKeyboard.Visible = false;
            }
        }

        /// <summary>
        /// In HID mode the prefix, suffix, error-message and output-order controls are disabled. In
        /// KB mode they are enabled. Any other product ID leaves them as they are.
        /// </summary>
        private void switchModeUI()
        {
            if (plConfig.Visible && plConfig.Enabled)
            {
                gbMSR.Enabled = true;
                switch (UsbHidPort.Product_ID)
                {
                    case KB_MODE:
                        KbModeUI();
                        break;
                    case HID_MODE:
                        HidModeUI();
                        break;
                    default:
                        break;
                }
            }
            else
            {
                plConfig.Enabled = false;
                plConfig.Visible = true;
            }
        }
        #endregion
        #region UI Control
        /// <summary>
        /// Sets the caption of one of six recent-file menu items. With blUpdateHisIdx true, the Idx
        /// argument is ignored and the slot at m_iHistoryIdx is used. The index then moves on 0..5
        /// and wraps from 5 back to 0, so the seventh file overwrites the first. Any Idx outside
        /// 0..5 returns without changing anything.
        /// </summary>
        private void UpdateHistoryFileList(int Idx, string sUpdate, bool blUpdateHisIdx)
        {
            if (blUpdateHisIdx)
            {
                Idx = m_iHistoryIdx;                
            }

            switch (Idx)
            {
                case 0:
                    toolStripMenuItem4.Text = sUpdate;
                    break;
                case 1:
                    toolStripMenuItem5.Text = sUpdate;
                    break;
                case 2:
                    toolStripMenuItem6.Text = sUpdate;
                    break;
                case 3:
                    toolStripMenuItem7.Text = sUpdate;
                    break;
                case 4:
                    toolStripMenuItem8.Text = sUpdate;
                    break;
                case 5:
                    toolStripMenuItem9.Text = sUpdate;
                    break;
                default:
                    return;
            }
            if (blUpdateHisIdx)
            {
                if (m_iHistoryIdx < 5)
                {
                    m_iHistoryIdx++;
                }
                else
                {
                    m_iHistoryIdx = 0;
                }
            }
        }

        /// <summary>
        /// Both IDs arrive as hex strings and are shown in decimal; for example, "1A" is shown as
        /// 26. The mode tag comes from comparing the PID with the KB_MODE and HID_MODE constants,
        /// which are parsed as hex in the same way.
        /// </summary>
        private void showID(string sVID, string sPID)
        {
            int tiVid = 0;
            int tiPid = 0;
            string tstrMode = string.Empty;

            tiVid = Convert.ToInt32(sVID, 16);
            tiPid = Convert.ToInt32(sPID, 16);

            if (tiPid == Convert.ToInt32(KB_MODE, 16))
            {
                tstrMode = "[KB], ";
            }
            else if (tiPid == Convert.ToInt32(HID_MODE, 16))
            {
                tstrMode = "[HID], ";
            }
            else
            {
                tstrMode = "[null],";
            }

            stlabID.Text = tstrMode + "VID:" + tiVid.ToString()
                + ", PID:" + tiPid.ToString();
        }

        private void showFirmwareVersion(string sFirmVers)
        {
            stlabFV.Text = sFirmVers;
        }

        private void showMessage(string sMsg, bool blRes)
        {
            if (blRes)
            {
                sMsg += "[success]";
            }
            else
            {
                sMsg += "[failure]";
            }
            stlabMsg.Text = sMsg;
        }

        private void showMessage(string sMsg)
        {
            stlabMsg.Text = sMsg;
        }

        /// <summary>
        /// Starts or stops the busy indicator. The timer adds 10 every 10 ms and wraps at 100, so
        /// the bar cycles about ten times a second until it is stopped.
        /// </summary>
        private void WorkProgress(bool blTrigger)
        {
            if (blTrigger)
            {
                tlPrgBar.Value = 0;
                tmrPrgs.Interval = 10;
                SwitchConfigDemoKeyboardVisible(false, false, false);
                showMessage("Please wait...");
                tmrPrgs.Start();
            }
            else
            {
                tlPrgBar.Value = 100;
                tmrPrgs.Stop();

                showMessage("");
                SwitchConfigDemoKeyboardVisible(true, false, false);
            }
        }

        private void tmrPrgs_Tick(object sender, EventArgs e)
        {
            int tiAdvance = 10;
            int tiCurPrgs = 0;

            tiCurPrgs = tlPrgBar.Value;

            // The bar stops at 100 before another step is added, then wraps to 0, so Value never
            // goes past 100.
            if (tiCurPrgs < 100)
            {
                tlPrgBar.Value += tiAdvance;
            }
            else
            {
                tlPrgBar.Value = 0;
            }
        }
        #endregion
        #region USBMenuItem
        /// <summary>
        /// Loads a settings file into the form. The file must hold at least 72 fields, read by
        /// position in exactly the order tlitemSaveAs_Click writes them: 9 general, 21 ISO, 21 AAM,
        /// 7 JIS2 and 14 IBut (9 + 21 + 21 + 7 + 14 = 72). If a field is added, moved or removed
        /// here, the save routine, ciSequenceNum and the list of numeric fields must change with it,
        /// or every later field lands in the wrong control.
        /// </summary>
        private bool OpenMapFile(string sPath, string sDelimiter)
        {
            bool blRes;

            const string cDELIMITER = ":";
            // This must equal the number of fields written on save. A shorter result from
            // ReadSaveInfo makes the whole load fail before any control is touched.
            const int ciSequenceNum = 72;

            int i = 0;
            int tiData = 0;
            string[] tarrTemp = null;


            // A read that throws counts as a plain failure, so the caller shows "[failure]" and no
            // exception reaches the menu handler.
            try
            {
                blRes = ohidMsr.ReadSaveInfo(sPath, cDELIMITER, ciSequenceNum, out tarrTemp);
            }
            catch (Exception)
            {
                blRes = false;
            }

            // Every numeric field is parsed before any control is touched, so a file with text
            // where a number belongs fails as a whole and leaves the form as it was. ReadSaveInfo
            // gives true only for exactly ciSequenceNum fields, so these indexes stay inside.
            foreach (int tiIdx in new int[] { 4, 5, 6, 7, 24, 25, 26, 27, 28, 29, 45, 46, 47, 48, 49, 50, 56, 57, 66, 67, 68, 69, 70, 71 })
            {
                blRes = blRes && int.TryParse(tarrTemp[tiIdx], out tiData);
            }

            // The length check comes before any control is set, so tarrTemp[i++] stays inside the
            // array for all 72 reads. A false result leaves the form exactly as it was.
            if (blRes && tarrTemp.Length >= ciSequenceNum)
            {
                txtPackagePrefix.Text = tarrTemp[i++];
                txtPackageSuffix.Text = tarrTemp[i++];
                txtSucceed.Text = tarrTemp[i++];
                txtFailed.Text = tarrTemp[i++];

                // Combo box indexes are applied only when they fall inside the current item list.
                // An out-of-range stored value keeps the current selection instead of throwing.
                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= 0 && tiData < cboOutputOrder.Items.Count)
                {
                    cboOutputOrder.SelectedIndex = tiData;
                }

                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= 0 && tiData < cboTK1DecodeMode.Items.Count)
                {
                    cboTK1DecodeMode.SelectedIndex = tiData;
                }

                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= 0 && tiData < cboTK2DecodeMode.Items.Count)
                {
                    cboTK2DecodeMode.SelectedIndex = tiData;
                }

                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= 0 && tiData < cboTK3DecodeMode.Items.Count)
                {
                    cboTK3DecodeMode.SelectedIndex = tiData;
                }

                // Setting the language text can raise events that depend on the language list. If
                // that throws, the first language is selected and the exception text goes to the
                // status bar, and loading goes on with the remaining fields.
                try
                {
                    cboLanguage.Text = tarrTemp[i++];
                }
                catch (Exception ex)
                {
                    if (cboLanguage.Items.Count > 0)
                    {
                        cboLanguage.SelectedIndex = 0;
                    }
                    this.showMessage(ex.ToString());
                }


                txtISOTK1Prefix.Text = tarrTemp[i++];
                txtISOTK2Prefix.Text = tarrTemp[i++];
                txtISOTK3Prefix.Text = tarrTemp[i++];
                txtISOTK1Suffix.Text = tarrTemp[i++];
                txtISOTK2Suffix.Text = tarrTemp[i++];
                txtISOTK3Suffix.Text = tarrTemp[i++];
                txtISOTK1ErrMsg.Text = tarrTemp[i++];
                txtISOTK2ErrMsg.Text = tarrTemp[i++];
                txtISOTK3ErrMsg.Text = tarrTemp[i++];
                txtISOTK1SS.Text = tarrTemp[i++];
                txtISOTK2SS.Text = tarrTemp[i++];
                txtISOTK3SS.Text = tarrTemp[i++];
                txtISOTK1ES.Text = tarrTemp[i++];
                txtISOTK2ES.Text = tarrTemp[i++];
                txtISOTK3ES.Text = tarrTemp[i++];

                // Numeric fields are applied only when they are between the control's Minimum and
                // Maximum. Assigning a value outside that range to a NumericUpDown throws, so an
                // out-of-range value keeps the current setting.
                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudISOTK1SC.Minimum && tiData <= nudISOTK1SC.Maximum)
                {
                    nudISOTK1SC.Value = tiData;
                }                
                
                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudISOTK2SC.Minimum && tiData <= nudISOTK2SC.Maximum)
                {
                    nudISOTK2SC.Value = tiData;
                }
                

                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudISOTK3SC.Minimum && tiData <= nudISOTK3SC.Maximum)
                {
                    nudISOTK3SC.Value = tiData;
                }
                

                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudISOTK1Len.Minimum && tiData <= nudISOTK1Len.Maximum)
                {
                    nudISOTK1Len.Value = tiData;
                }
                

                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudISOTK2Len.Minimum && tiData <= nudISOTK2Len.Maximum)
                {
                    nudISOTK2Len.Value = tiData;
                }
                
                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudISOTK3Len.Minimum && tiData <= nudISOTK3Len.Maximum)
                {
                    nudISOTK3Len.Value = tiData;
                }
                

                txtAAMTK1Prefix.Text = tarrTemp[i++];
                txtAAMTK2Prefix.Text = tarrTemp[i++];
                txtAAMTK3Prefix.Text = tarrTemp[i++];
                txtAAMTK1Suffix.Text = tarrTemp[i++];
                txtAAMTK2Suffix.Text = tarrTemp[i++];
                txtAAMTK3Suffix.Text = tarrTemp[i++];
                txtAAMTK1ErrMsg.Text = tarrTemp[i++];
                txtAAMTK2ErrMsg.Text = tarrTemp[i++];
                txtAAMTK3ErrMsg.Text = tarrTemp[i++];
                txtAAMTK1SS.Text = tarrTemp[i++];
                txtAAMTK2SS.Text = tarrTemp[i++];
                txtAAMTK3SS.Text = tarrTemp[i++];
                txtAAMTK1ES.Text = tarrTemp[i++];
                txtAAMTK2ES.Text = tarrTemp[i++];
                txtAAMTK3ES.Text = tarrTemp[i++];

                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudAAMTK1SC.Minimum && tiData <= nudAAMTK1SC.Maximum)
                {
                    nudAAMTK1SC.Value = tiData;
                }
                
                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudAAMTK2SC.Minimum && tiData <= nudAAMTK2SC.Maximum)
                {
                    nudAAMTK2SC.Value = tiData;
                }
                
                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudAAMTK3SC.Minimum && tiData <= nudAAMTK3SC.Maximum)
                {
                    nudAAMTK3SC.Value = tiData;
                }
                
                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudAAMTK1Len.Minimum && tiData <= nudAAMTK1Len.Maximum)
                {
                    nudAAMTK1Len.Value = tiData;
                }
                
                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudAAMTK2Len.Minimum && tiData <= nudAAMTK2Len.Maximum)
                {
                    nudAAMTK2Len.Value = tiData;
                }
                
                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudAAMTK3Len.Minimum && tiData <= nudAAMTK3Len.Maximum)
                {
                    nudAAMTK3Len.Value = tiData;
                }
                

                txtJIS2Prefix.Text = tarrTemp[i++];
                txtJIS2Suffix.Text = tarrTemp[i++];
                txtJIS2ErrMsg.Text = tarrTemp[i++];
                txtJIS2SS.Text = tarrTemp[i++];
                txtJIS2ES.Text = tarrTemp[i++];

                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudJIS2SC.Minimum && tiData <= nudJIS2SC.Maximum)
                {
                    nudJIS2SC.Value = tiData;
                }
                
                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudJIS2Len.Minimum && tiData <= nudJIS2Len.Maximum)
                {
                    nudJIS2Len.Value = tiData;
                }
                

                txtIButAttPrefix.Text = tarrTemp[i++];
                txtIButRemPrefix.Text = tarrTemp[i++];
                txtIButAttSuffix.Text = tarrTemp[i++];
                txtIButRemSuffix.Text = tarrTemp[i++];
                txtIButAttErrMsg.Text = tarrTemp[i++];
                txtIButRemErrMsg.Text = tarrTemp[i++];
                // In this group the end sentinel is stored before the start sentinel, unlike the
                // track groups. The save routine writes them in the same order, so the two must
                // stay matched.
                txtIButES.Text = tarrTemp[i++];
                txtIButSS.Text = tarrTemp[i++];

                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudIButAttSC.Minimum && tiData <= nudIButAttSC.Maximum)
                {
                    nudIButAttSC.Value = tiData;
                }
                
                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudIButRemSC.Minimum && tiData <= nudIButRemSC.Maximum)
                {
                    nudIButRemSC.Value = tiData;
                }
                
                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudIButAttLen.Minimum && tiData <= nudIButAttLen.Maximum)
                {
                    nudIButAttLen.Value = tiData;
                }
                
                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= nudIButRemLen.Minimum && tiData <= nudIButRemLen.Maximum)
                {
                    nudIButRemLen.Value = tiData;
                }
                

                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= 0 && tiData < cboIButAttOO.Items.Count)
                {
                    cboIButAttOO.SelectedIndex = tiData;
                }

                tiData = Convert.ToInt32(tarrTemp[i++]);
                if (tiData >= 0 && tiData < cboIButRemOO.Items.Count)
                {
                    cboIButRemOO.SelectedIndex = tiData;
                }
            }
            else
            {
                blRes = false;
            }

            // Only the local reference is dropped; the result depends on blRes alone.
            tarrTemp = null;

            return blRes;
        }
        #endregion

        /// <summary>
        /// Writes every setting as one delimited line per control, in the fixed order that
        /// OpenMapFile reads back by position. Only a successful write adds the path to the
        /// recent-files menu.
        /// </summary>
        private void tlitemSaveAs_Click(object sender, EventArgs e)
        {
            string tstrPath = string.Empty;
            bool blRes = false;

            const string t_cDELIMITER = ":";
            const bool blAddReturn = true;

            string sTemp = string.Empty;
            CTextStreamReadWrite otsrw = null;

            blRes = ohidMsr.ShowSaveFileDialog(saveFiledlg, out tstrPath);

            if (blRes)
            {
                // The progress bar and wait message are started, and DoEvents lets them paint
                // before the long run of string building blocks the UI thread.
                WorkProgress(true);
                Application.DoEvents();

                sTemp += ohidMsr.GetUIValueToSaveInfo(txtPackagePrefix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtPackageSuffix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtSucceed, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtFailed, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(cboOutputOrder, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(cboTK1DecodeMode, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(cboTK2DecodeMode, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(cboTK3DecodeMode, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(cboLanguage, t_cDELIMITER, blAddReturn);

                sTemp += ohidMsr.GetUIValueToSaveInfo(txtISOTK1Prefix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtISOTK2Prefix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtISOTK3Prefix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtISOTK1Suffix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtISOTK2Suffix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtISOTK3Suffix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtISOTK1ErrMsg, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtISOTK2ErrMsg, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtISOTK3ErrMsg, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtISOTK1SS, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtISOTK2SS, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtISOTK3SS, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtISOTK1ES, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtISOTK2ES, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtISOTK3ES, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudISOTK1SC, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudISOTK2SC, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudISOTK3SC, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudISOTK1Len, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudISOTK2Len, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudISOTK3Len, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtAAMTK1Prefix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtAAMTK2Prefix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtAAMTK3Prefix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtAAMTK1Suffix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtAAMTK2Suffix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtAAMTK3Suffix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtAAMTK1ErrMsg, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtAAMTK2ErrMsg, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtAAMTK3ErrMsg, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtAAMTK1SS, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtAAMTK2SS, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtAAMTK3SS, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtAAMTK1ES, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtAAMTK2ES, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtAAMTK3ES, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudAAMTK1SC, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudAAMTK2SC, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudAAMTK3SC, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudAAMTK1Len, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudAAMTK2Len, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudAAMTK3Len, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtJIS2Prefix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtJIS2Suffix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtJIS2ErrMsg, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtJIS2SS, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtJIS2ES, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudJIS2SC, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudJIS2Len, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtIButAttPrefix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtIButRemPrefix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtIButAttSuffix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtIButRemSuffix, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtIButAttErrMsg, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtIButRemErrMsg, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtIButES, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(txtIButSS, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudIButAttSC, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudIButRemSC, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudIButAttLen, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(nudIButRemLen, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(cboIButAttOO, t_cDELIMITER, blAddReturn);
                sTemp += ohidMsr.GetUIValueToSaveInfo(cboIButRemOO, t_cDELIMITER, blAddReturn);

                // Write(sTemp, false) is given the whole text at once. Any exception is treated as
                // a failed save, so the history list is left unchanged.
                otsrw = new CTextStreamReadWrite(tstrPath);

                try
                {
                    blRes = otsrw.Write(sTemp, false);
                    if (blRes)
                    {
                        UpdateHistoryFileList(m_iHistoryIdx, tstrPath, true);
                    }
                }
                catch (Exception)
                {
                    blRes = false;
                }

                // Runs on success and failure alike, so the config panel is always shown again and
                // the timer is always stopped.
                WorkProgress(false);
                showMessage("Save", blRes);
            }
        }

        /// <summary>
        /// A cancelled dialog changes nothing and only reports "Open Cancel". A failed load leaves
        /// the history list unchanged.
        /// </summary>
        private void tlitemOpenAs_Click(object sender, EventArgs e)
        {
            string tstrPath;
            bool blRes;
            const string t_cDELIMITER = ":";

            blRes = ohidMsr.ShowOpenFileDialog(openFileDlg, out tstrPath);

            if (blRes)
            {
                WorkProgress(true);
                Application.DoEvents();

                blRes = OpenMapFile(tstrPath, t_cDELIMITER);

                if (blRes)
                {
                    UpdateHistoryFileList(m_iHistoryIdx, tstrPath, true);
                }

                WorkProgress(false);
                showMessage("Open", blRes);
            }
            else
            {
                showMessage("Open Cancel");
            }
        }

        /// <summary>
        /// The menu item's caption is the stored file path. Slots that were never filled have empty
        /// text, and clicking one reports a failure without reading anything.
        /// </summary>
        private void HistoryFileList_Click(object sender, EventArgs e)
        {
            string tstrLastFile = string.Empty;
            bool blRes = false;
            const string t_cDELIMITER = ":";

            tstrLastFile = ((ToolStripMenuItem)sender).Text;
            blRes = tstrLastFile.Length > 0;

            if (blRes)
            {
                WorkProgress(true);
                blRes = OpenMapFile(tstrLastFile, t_cDELIMITER);
                WorkProgress(false);
            }
            showMessage("Open", blRes);
        }

        /// <summary>
        /// The keyboard layout file is named after the selected language and sits in the program
        /// folder, for example "&lt;base&gt;\English.key".
        /// </summary>
        private void cboLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboLanguage.SelectedIndex >= 0)
            {
                txtLangPath.Text = m_baseDir + "\\" + cboLanguage.Text  + ".key";
            }
        }

        private void tlitemExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
       
        /// <summary>
        /// Inserts the text mapped for bKey at the caret, replacing any selection, and places the
        /// caret after the inserted text. It returns false without changing the box if the box is
        /// null or the byte has no mapping that can be read.
        /// </summary>
        private bool ProcessKeypress(TextBox txtbx, byte bKey)
        {
            string tstrRepKey = string.Empty;
            string tstrOri = string.Empty;

            int iStart = 0;
            int iSellen = 0;

            if (null == txtbx)
            {
                return false;
            }

            try
            {
                tstrRepKey = ohidMsr.SymbolTrans.ReplaceWithString(bKey);
            }
            catch (Exception)
            {
                return false;
            }

            tstrOri = txtbx.Text;
            iStart = txtbx.SelectionStart;
            iSellen = txtbx.SelectionLength;

            if (iSellen > 0)
            {
                txtbx.Text = tstrOri.Remove(iStart, iSellen).Insert(iStart, tstrRepKey);
            }
            else
            {
                txtbx.Text = tstrOri.Insert(iStart, tstrRepKey);
            }

            txtbx.SelectionStart = iStart + tstrRepKey.Length;

            return true;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string tstrVer = "HIDMSR-20 Utility V1.20";
            string tstrMsg = "";

            tstrMsg = tstrVer + "\r\nRelease: 2014-05-21";

            MessageBox.Show(tstrMsg, USBMSR_TITLE);
        }


        private void ShowCardData(string scardStr)
        {
            txtDemo.Text += scardStr;
        }       

        /// <summary>
        /// The timer is stopped while reading so a slow ReadData cannot overlap the next tick. It
        /// stays stopped for good once the demo panel is hidden.
        /// </summary>
        private void tmrReceiveData_Tick(object sender, EventArgs e)
        {
            if (plHidModeDemo.Visible)
            {
                tmrReceiveData.Stop();
                TimerReadSwipeData();
                tmrReceiveData.Start();
            }
            else
            {
                tmrReceiveData.Stop();
            }
        }

        /// <summary>
        /// Only reads in HID mode with the port connected. In KB mode the card data arrives as
        /// keystrokes instead.
        /// </summary>
        private void TimerReadSwipeData()
        {
            if (UsbHidPort.Product_ID == HID_MODE)
            {
                if (UsbHidPort.SpecifiedUsbhid.ConnectStatus)
                {
                    UsbHidPort.SpecifiedUsbhid.ReadData();                    
                }
            }
        }
        /// <summary>
        /// Same insertion rule as ProcessKeypress, but the result is cut to the box's MaxLength,
        /// with the caret at the end when it is cut. For example, with MaxLength 10, a 9-char text
        /// plus a 3-char key gives 10 chars and the caret at 10. An empty key string does nothing.
        /// </summary>
        private void KbdButton(int iBtnIdx, TextBox txtShow, CKeyboard oKb)
        {
            string tstrText = string.Empty;
            string tstrKeydata = string.Empty;

            int iStart = 0;
            int iSellen = 0;
            int iMax = 0;

            iStart = txtShow.SelectionStart;
            iSellen = txtShow.SelectionLength;
            tstrText = txtShow.Text;

            tstrKeydata = oKb.KeyData(iBtnIdx);
            if (tstrKeydata.Length <= 0)
            {
                return;
            }

            if (iSellen == 0)
            {
                tstrText = tstrText.Insert(iStart, tstrKeydata);
            }
            else if (iSellen > 0)
            {
                tstrText = tstrText.Remove(iStart, iSellen).Insert(iStart, tstrKeydata);
            }

            iStart += tstrKeydata.Length;
            iMax = txtShow.MaxLength;

            if (tstrText.Length > iMax)
            {
                tstrText = tstrText.Substring(0, iMax);
                iStart = iMax;
            }

            txtShow.Text = tstrText;
            txtShow.SelectionStart = iStart;
        }
        
        #region SwitchUI
        private void HidModeUI()
        {
            txtPackagePrefix.Enabled = false;
            txtPackageSuffix.Enabled = false;
            txtSucceed.Enabled = false;
            txtFailed.Enabled = false;
            cboOutputOrder.Enabled = false;

            txtISOTK1Prefix.Enabled = false;
            txtISOTK1Suffix.Enabled = false;
            txtISOTK1ErrMsg.Enabled = false;
            txtISOTK2Prefix.Enabled = false;
            txtISOTK2Suffix.Enabled = false;
            txtISOTK2ErrMsg.Enabled = false;
            txtISOTK3Prefix.Enabled = false;
            txtISOTK3Suffix.Enabled = false;
            txtISOTK3ErrMsg.Enabled = false;
            txtIButAttPrefix.Enabled = false ;
            txtIButAttSuffix.Enabled = false;
            txtIButAttErrMsg.Enabled = false;
            txtIButRemPrefix.Enabled = false;
            txtIButRemSuffix.Enabled = false;
            txtIButRemErrMsg.Enabled = false;
            txtAAMTK1Prefix.Enabled = false;
            txtAAMTK1Suffix.Enabled = false;
            txtAAMTK1ErrMsg.Enabled = false;
            txtAAMTK2Prefix.Enabled = false;
            txtAAMTK2Suffix.Enabled = false;
            txtAAMTK2ErrMsg.Enabled = false;
            txtAAMTK3Prefix.Enabled = false;
            txtAAMTK3Suffix.Enabled = false;
            txtAAMTK3ErrMsg.Enabled = false;
            txtJIS2Prefix.Enabled = false;
            txtJIS2Suffix.Enabled = false;
            txtJIS2ErrMsg.Enabled = false;

            labPackage.Enabled = false;
            labDelimiter.Enabled = false;
            labPrefix.Enabled = false;
            labSuffix.Enabled = false;
            labSucc.Enabled = false;
            labfail.Enabled = false;

            labIsoPrefix.Enabled = false;
            labIsoSuffix.Enabled = false;
            labIsoErrMsg.Enabled = false;
            labIbPrefix.Enabled = false;
            labIbSuffix.Enabled = false;
            labIbErrMsg.Enabled = false;
            labAamvPrefix.Enabled = false;
            labAamvSuffix.Enabled = false;
            labAamvErrMsg.Enabled = false;
            labJisPrefix.Enabled = false;
            labJisSuffix.Enabled = false;
            labJisErrMsg.Enabled = false;
            labOO.Enabled = false;
        }

        private void KbModeUI()
        {
            txtPackagePrefix.Enabled = true;
            txtPackageSuffix.Enabled = true;
            txtSucceed.Enabled = true;
            txtFailed.Enabled = true;
            cboOutputOrder.Enabled = true;

            txtISOTK1Prefix.Enabled = true;
            txtISOTK1Suffix.Enabled = true;
            txtISOTK1ErrMsg.Enabled = true;
            txtISOTK2Prefix.Enabled = true;
            txtISOTK2Suffix.Enabled = true;
            txtISOTK2ErrMsg.Enabled = true;
            txtISOTK3Prefix.Enabled = true;
            txtISOTK3Suffix.Enabled = true;
            txtISOTK3ErrMsg.Enabled = true;
            txtIButAttPrefix.Enabled = true;
            txtIButAttSuffix.Enabled = true;
            txtIButAttErrMsg.Enabled = true;
            txtIButRemPrefix.Enabled = true;
            txtIButRemSuffix.Enabled = true;
            txtIButRemErrMsg.Enabled = true;
            txtAAMTK1Prefix.Enabled = true;
            txtAAMTK1Suffix.Enabled = true;
            txtAAMTK1ErrMsg.Enabled = true;
            txtAAMTK2Prefix.Enabled = true;
            txtAAMTK2Suffix.Enabled = true;
            txtAAMTK2ErrMsg.Enabled = true;
            txtAAMTK3Prefix.Enabled = true;
            txtAAMTK3Suffix.Enabled = true;
            txtAAMTK3ErrMsg.Enabled = true;
            txtJIS2Prefix.Enabled = true;
            txtJIS2Suffix.Enabled = true;
            txtJIS2ErrMsg.Enabled = true;

            labPackage.Enabled = true;
            labDelimiter.Enabled = true;
            labPrefix.Enabled = true;
            labSuffix.Enabled = true;
            labSucc.Enabled = true;
            labfail.Enabled = true;

            labIsoPrefix.Enabled = true;
            labIsoSuffix.Enabled = true;
            labIsoErrMsg.Enabled = true;
            labIbPrefix.Enabled = true;
            labIbSuffix.Enabled = true;
            labIbErrMsg.Enabled = true;
            labAamvPrefix.Enabled = true;
            labAamvSuffix.Enabled = true;
            labAamvErrMsg.Enabled = true;
            labJisPrefix.Enabled = true;
            labJisSuffix.Enabled = true;
            labJisErrMsg.Enabled = true;
            labOO.Enabled = true;
        }
        #endregion
    }
}
