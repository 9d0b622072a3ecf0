/*
 * Event handlers for the reader setup form: they move configuration between controls and device,
 * track the device arriving and leaving, show incoming HID reports, switch the reader between
 * KB_MODE and HID_MODE, and drive two on-screen keyboards. btnUpdate_Click packs the controls into
 * one string array and btnRestore_Click unpacks the array it reads back, so both keep one field
 * order. m_blDeviceRemove is set on removal and cleared on arrival; device calls check it
 * afterwards, so a vanished reader ends the operation early. The on-screen keyboards edit a copy
 * of the textbox stored in m_txtbox and write back only on OK.
 */
using System;
using System.Text;
using System.Windows.Forms;
using CUSBLib;
using System.Threading;
using System.Drawing;
using System.Diagnostics;
using HIDMSR_Utility.Properties;

namespace USBMSR_Utility
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Opens the on-screen English or Japanese keyboard on a copy of the last clicked textbox,
        /// so its text, length limit and selection carry over; nothing is written back until OK.
        /// </summary>
        private void btnKeyboard_Click(object sender, EventArgs e)
        {
            // m_txtbox is set only by txtbox_Click, so it stays null until a textbox wired to that
            // handler has been clicked.
            if (m_txtbox != null)
            {
                // The English and the Japanese copies are both primed, whichever panel is then
                // used; the copied MaxLength keeps on-screen typing within the target field's
                // limit.
                txtKeyboard.Text = m_txtbox.Text;
                txtKeyboard.MaxLength = m_txtbox.MaxLength;
                txtKeyboard.SelectionStart = m_txtbox.SelectionStart;
                txtKeyboard.SelectionLength = m_txtbox.SelectionLength;
                txtJPKeyboard.Text = m_txtbox.Text;
                txtJPKeyboard.MaxLength = m_txtbox.MaxLength;
                txtJPKeyboard.SelectionStart = m_txtbox.SelectionStart;
                txtJPKeyboard.SelectionLength = m_txtbox.SelectionLength;
                // Same three-flag switch the other handlers use; only the third flag is set here,
                // and btnKbOK_Click and btnKbCancel_Click turn it back off.
                SwitchConfigDemoKeyboardVisible(false, false, true);

            }
            else
            {
                showMessage("Please click a Textbox.");
            }

        }

        private void txtbox_Click(object sender, EventArgs e)
        {
            // Casts without a check, so this handler must only be attached to TextBox controls;
            // the stored box is the one the keyboards later edit and write back to.
            m_txtbox = (TextBox)sender;
        }

        private void txtbox_KeyPress(object sender, KeyPressEventArgs e)
        {

            // A character above 255, such as most Japanese IME characters, is typed normally;
            // Convert.ToByte would throw OverflowException for it.
            Byte key = (e.KeyChar > 255) ? (Byte)0 : Convert.ToByte(e.KeyChar);
            // Only Enter (13) and Space (32) reach ProcessKeypress; the single | evaluates both
            // sides, which makes no difference for these comparisons.
            if ((key == 13) | (key == 32))
            {
                if (ProcessKeypress(sender as TextBox, key))
                {
                    // When ProcessKeypress reports the key handled, KeyChar becomes character 0
                    // (Keys.None converted), so the box receives that instead of the Enter or
                    // Space.
                    e.KeyChar = Convert.ToChar(System.Windows.Forms.Keys.None);
                }


            }

        }

        private void btnBackConfig_Click(object sender, EventArgs e)
        {
            // Leaving the demo clears the text that incoming reports appended, so the next demo
            // starts empty.
            txtDemo.Text = "";
            SwitchConfigDemoKeyboardVisible(true, false, false);
        }

        private void btnKbOK_Click(object sender, EventArgs e)
        {
            if (m_txtbox != null)
            {

                // Only the text goes back; the selection made on the copy is not carried back to
                // the original box.
                m_txtbox.Text = txtKeyboard.Text;
            }

            SwitchConfigDemoKeyboardVisible(true, false, false);

        }

        private void btnKbCancel_Click(object sender, EventArgs e)
        {
            // Clearing is enough because btnKeyboard_Click refills the copy from m_txtbox each
            // time.
            txtKeyboard.Text = "";
            SwitchConfigDemoKeyboardVisible(true, false, false);
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            string slog = String.Empty;
            string[] sget = null;
            Int32 res = 0;
            Int32 i = 0;
            Int32 iItem = 0;

            WorkProgress(true);
            // Lets pending messages, such as the progress display, run before Restore occupies the
            // UI thread.
            Application.DoEvents();

            // sget receives the stored fields as strings, in the order btnUpdate_Click writes
            // them, indices 0 to 70 here.
            res = ohidMsr.Restore(UsbHidPort.SpecifiedUsbhid, TOTAL_FIX_CONFIG_NUM, FIX_NUM, out sget);

            // A removal during the call has already set the flag; the removal handler is run again
            // to reset the panels, and the fields are left as they were.
            if(m_blDeviceRemove)
            {
                WorkProgress(false);
                UsbHidPort_OnSpecifiedDeviceRemoved(this,new EventArgs());
                return;
            }

            // Indices 0 to 30 are the text fields, from the package prefix to the IBut removal
            // suffix.
            txtPackagePrefix.Text = sget[i++];
            txtPackageSuffix.Text = sget[i++];
            txtISOTK1Prefix.Text = sget[i++];
            txtISOTK1Suffix.Text = sget[i++];
            txtISOTK2Prefix.Text = sget[i++];
            txtISOTK2Suffix.Text = sget[i++];
            txtISOTK3Prefix.Text = sget[i++];
            txtISOTK3Suffix.Text = sget[i++];

            txtSucceed.Text = sget[i++];
            txtFailed.Text = sget[i++];

            txtISOTK1ErrMsg.Text = sget[i++];
            txtISOTK2ErrMsg.Text = sget[i++];
            txtISOTK3ErrMsg.Text = sget[i++];
            txtJIS2Prefix.Text = sget[i++];
            txtJIS2Suffix.Text = sget[i++];

            txtAAMTK1Prefix.Text = sget[i++];
            txtAAMTK1Suffix.Text = sget[i++];
            txtAAMTK2Prefix.Text = sget[i++];
            txtAAMTK2Suffix.Text = sget[i++];
            txtAAMTK3Prefix.Text = sget[i++];
            txtAAMTK3Suffix.Text = sget[i++];

            txtIButAttPrefix.Text = sget[i++];
            txtIButAttSuffix.Text = sget[i++];

            txtJIS2ErrMsg.Text = sget[i++];
            txtAAMTK1ErrMsg.Text = sget[i++];
            txtAAMTK2ErrMsg.Text = sget[i++];
            txtAAMTK3ErrMsg.Text = sget[i++];
            txtIButAttErrMsg.Text = sget[i++];
            txtIButRemErrMsg.Text = sget[i++];
            txtIButRemPrefix.Text = sget[i++];
            txtIButRemSuffix.Text = sget[i++];

            // Combo and number entries are parsed with Convert.ToInt32, which throws
            // FormatException on non-numeric text. An index outside the list leaves the current
            // selection unchanged; one example is -1, saved from a combo with no selection.
            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= 0) && (iItem < cboTK1DecodeMode.Items.Count))
                cboTK1DecodeMode.SelectedIndex = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= 0) && (iItem < cboTK2DecodeMode.Items.Count))
                cboTK2DecodeMode.SelectedIndex = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= 0) && (iItem < cboTK3DecodeMode.Items.Count))
                cboTK3DecodeMode.SelectedIndex = iItem;

            // SS and ES fields of the ISO tracks take indices 34 to 39; the output order at 40
            // follows.
            txtISOTK1SS.Text = sget[i++];
            txtISOTK1ES.Text=  sget[i++];
            txtISOTK2SS.Text = sget[i++];
            txtISOTK2ES.Text = sget[i++];
            txtISOTK3SS.Text = sget[i++];
            txtISOTK3ES.Text = sget[i++];


            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= 0) && (iItem < cboOutputOrder.Items.Count))
                cboOutputOrder.SelectedIndex = iItem;

            txtAAMTK1SS.Text = sget[i++];
            txtAAMTK1ES.Text = sget[i++];
            txtAAMTK2SS.Text = sget[i++];
            txtAAMTK2ES.Text = sget[i++];
            txtAAMTK3SS.Text = sget[i++];
            txtAAMTK3ES.Text = sget[i++];

            txtJIS2SS.Text = sget[i++];
            txtJIS2ES.Text = sget[i++];

            txtIButSS.Text = sget[i++];
            txtIButES.Text = sget[i++];

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= 0) && (iItem < cboIButAttOO.Items.Count))
                cboIButAttOO.SelectedIndex = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= 0) && (iItem < cboIButRemOO.Items.Count))
                cboIButRemOO.SelectedIndex = iItem;

            // Indices 53 to 70 are eighteen number boxes in SC and Len pairs: IBut attach and
            // removal, ISO tracks 1 to 3, AAM tracks 1 to 3, then JIS2.
            iItem = Convert.ToInt32(sget[i++]);
            // A value outside the control's Minimum and Maximum is ignored, as in OpenMapFile.
            if ((iItem >= nudIButAttSC.Minimum) && (iItem <= nudIButAttSC.Maximum))
                nudIButAttSC.Value = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudIButAttLen.Minimum) && (iItem <= nudIButAttLen.Maximum))
                nudIButAttLen.Value = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudIButRemSC.Minimum) && (iItem <= nudIButRemSC.Maximum))
                nudIButRemSC.Value = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudIButRemLen.Minimum) && (iItem <= nudIButRemLen.Maximum))
                nudIButRemLen.Value = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudISOTK1SC.Minimum) && (iItem <= nudISOTK1SC.Maximum))
                nudISOTK1SC.Value = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudISOTK1Len.Minimum) && (iItem <= nudISOTK1Len.Maximum))
                nudISOTK1Len.Value = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudISOTK2SC.Minimum) && (iItem <= nudISOTK2SC.Maximum))
                nudISOTK2SC.Value = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudISOTK2Len.Minimum) && (iItem <= nudISOTK2Len.Maximum))
                nudISOTK2Len.Value = iItem;


            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudISOTK3SC.Minimum) && (iItem <= nudISOTK3SC.Maximum))
                nudISOTK3SC.Value = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudISOTK3Len.Minimum) && (iItem <= nudISOTK3Len.Maximum))
                nudISOTK3Len.Value = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudAAMTK1SC.Minimum) && (iItem <= nudAAMTK1SC.Maximum))
                nudAAMTK1SC.Value = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudAAMTK1Len.Minimum) && (iItem <= nudAAMTK1Len.Maximum))
                nudAAMTK1Len.Value = iItem;


            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudAAMTK2SC.Minimum) && (iItem <= nudAAMTK2SC.Maximum))
                nudAAMTK2SC.Value = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudAAMTK2Len.Minimum) && (iItem <= nudAAMTK2Len.Maximum))
                nudAAMTK2Len.Value = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudAAMTK3SC.Minimum) && (iItem <= nudAAMTK3SC.Maximum))
                nudAAMTK3SC.Value = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudAAMTK3Len.Minimum) && (iItem <= nudAAMTK3Len.Maximum))
                nudAAMTK3Len.Value = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudJIS2SC.Minimum) && (iItem <= nudJIS2SC.Maximum))
                nudJIS2SC.Value = iItem;

            iItem = Convert.ToInt32(sget[i++]);
            if ((iItem >= nudJIS2Len.Minimum) && (iItem <= nudJIS2Len.Maximum))
                nudJIS2Len.Value = iItem;

            // The fields above are filled whatever res is; res only picks the message, e.g. 3
            // becomes "3 error,[Restore].".
            if (res == 0)
            {
                // Update Log Field
                slog = "Restore finish.";
                
            }
            else
            {
                // Update Log Field
                slog = res.ToString() + " error,[Restore].";
                
            }

            WorkProgress(false);
            showMessage(slog);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            string slog = String.Empty;
            // Sized TOTAL_FIX_CONFIG_NUM, the count also passed to Restore; the assignments below
            // fill indices 0 to 70 and must stay in btnRestore_Click's order.
            string[] ssave = new string[TOTAL_FIX_CONFIG_NUM];
            Int32 res = 0;
            Int32 i = 0;

            WorkProgress(true);
            // exe FORM save  to ssave
            ssave[i++] = txtPackagePrefix.Text;
            ssave[i++] = txtPackageSuffix.Text;
            ssave[i++] = txtISOTK1Prefix.Text;
            ssave[i++] = txtISOTK1Suffix.Text;
            ssave[i++] = txtISOTK2Prefix.Text;
            ssave[i++] = txtISOTK2Suffix.Text;
            ssave[i++] = txtISOTK3Prefix.Text;
            ssave[i++] = txtISOTK3Suffix.Text;
            ssave[i++] = txtSucceed.Text;
            ssave[i++] = txtFailed.Text;

            ssave[i++] = txtISOTK1ErrMsg.Text;
            ssave[i++] = txtISOTK2ErrMsg.Text;
            ssave[i++] = txtISOTK3ErrMsg.Text;
            ssave[i++] = txtJIS2Prefix.Text;
            ssave[i++] = txtJIS2Suffix.Text;

            ssave[i++] = txtAAMTK1Prefix.Text;
            ssave[i++] = txtAAMTK1Suffix.Text;
            ssave[i++] = txtAAMTK2Prefix.Text;
            ssave[i++] = txtAAMTK2Suffix.Text;
            ssave[i++] = txtAAMTK3Prefix.Text;
            ssave[i++] = txtAAMTK3Suffix.Text;

            ssave[i++] = txtIButAttPrefix.Text;
            ssave[i++] = txtIButAttSuffix.Text;

            ssave[i++] = txtJIS2ErrMsg.Text;
            ssave[i++] = txtAAMTK1ErrMsg.Text;
            ssave[i++] = txtAAMTK2ErrMsg.Text;
            ssave[i++] = txtAAMTK3ErrMsg.Text;
            ssave[i++] = txtIButAttErrMsg.Text;
            ssave[i++] = txtIButRemErrMsg.Text;
            ssave[i++] = txtIButRemPrefix.Text;
            ssave[i++] = txtIButRemSuffix.Text;

            // A combo with no selection stores "-1", which btnRestore_Click later skips.
            ssave[i++] = cboTK1DecodeMode.SelectedIndex.ToString();
            ssave[i++] = cboTK2DecodeMode.SelectedIndex.ToString();
            ssave[i++] = cboTK3DecodeMode.SelectedIndex.ToString();

            ssave[i++] = txtISOTK1SS.Text;
            ssave[i++] = txtISOTK1ES.Text;
            ssave[i++] = txtISOTK2SS.Text;
            ssave[i++] = txtISOTK2ES.Text;
            ssave[i++] = txtISOTK3SS.Text;
            ssave[i++] = txtISOTK3ES.Text;

            ssave[i++] = cboOutputOrder.SelectedIndex.ToString();            

            ssave[i++] = txtAAMTK1SS.Text;
            ssave[i++] = txtAAMTK1ES.Text;
            ssave[i++] = txtAAMTK2SS.Text;
            ssave[i++] = txtAAMTK2ES.Text;
            ssave[i++] = txtAAMTK3SS.Text;
            ssave[i++] = txtAAMTK3ES.Text;

            ssave[i++] = txtJIS2SS.Text;
            ssave[i++] = txtJIS2ES.Text;

            ssave[i++] = txtIButSS.Text;
            ssave[i++] = txtIButES.Text;

            ssave[i++] = cboIButAttOO.SelectedIndex.ToString();
            ssave[i++] = cboIButRemOO.SelectedIndex.ToString();

            ssave[i++] = nudIButAttSC.Value.ToString();
            ssave[i++] = nudIButAttLen.Value.ToString();
            ssave[i++] = nudIButRemSC.Value.ToString();
            ssave[i++] = nudIButRemLen.Value.ToString();

            ssave[i++] = nudISOTK1SC.Value.ToString();
            ssave[i++] = nudISOTK1Len.Value.ToString();

            ssave[i++] = nudISOTK2SC.Value.ToString();
            ssave[i++] = nudISOTK2Len.Value.ToString();

            ssave[i++] = nudISOTK3SC.Value.ToString();
            ssave[i++] = nudISOTK3Len.Value.ToString();

            ssave[i++] = nudAAMTK1SC.Value.ToString();
            ssave[i++] = nudAAMTK1Len.Value.ToString();

            ssave[i++] = nudAAMTK2SC.Value.ToString();
            ssave[i++] = nudAAMTK2Len.Value.ToString();

            ssave[i++] = nudAAMTK3SC.Value.ToString();
            ssave[i++] = nudAAMTK3Len.Value.ToString();

            ssave[i++] = nudJIS2SC.Value.ToString();
            ssave[i++] = nudJIS2Len.Value.ToString();


            Application.DoEvents();
            
            // txtLangPath.Text is passed alongside the fields; a result of 0 means success, and
            // any other value is shown in front of " error,[Update].".
            res = ohidMsr.Update(UsbHidPort.SpecifiedUsbhid, txtLangPath.Text, ssave);

            // Progress ends before the removal check, so it is cleared on both paths.
            WorkProgress(false);
            if (m_blDeviceRemove)
            {
                UsbHidPort_OnSpecifiedDeviceRemoved(this, new EventArgs());
                return;
            }

            if (res == 0)
            {
                slog = "Update finish.";

            }
            else
            {
                slog = res.ToString() + " error,[Update].";

            }

            showMessage(slog);

        }

        private void UsbHidPort_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            string sFirmverVersion=String.Empty;
            // Cleared first, so later device calls are no longer cut short by an earlier removal.
            m_blDeviceRemove = false;
            SwitchConfigDemoKeyboardVisible(true, false, false);
            // A result of 0 from DeclareSetFeature ends the setup here, without reading firmware
            // or showing IDs.
            if(ohidMsr.DeclareSetFeature(UsbHidPort.SpecifiedUsbhid)==0)
            {
                showMessage("Declare Feature", false);
                return;
            }

            // A failed firmware read is shown in the firmware field, and the IDs and the arrival
            // message still follow.
            if (ohidMsr.GetFirmwareVersion(UsbHidPort.SpecifiedUsbhid, out sFirmverVersion))
            {    
                showFirmwareVersion(sFirmverVersion);
                showMessage("connected.");
            }
            else
            {
                  showFirmwareVersion("get FW_Ver fail.");
            }
            
            showID(UsbHidPort.Vendor_ID, UsbHidPort.Product_ID);
            showMessage("Device Arrived.");

        }

        private void UsbHidPort_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            // All three panel flags are false, so no panel stays usable without a device; the flag
            // set below is what the other handlers test after each device call.
            SwitchConfigDemoKeyboardVisible(false, false, false);
            stlabFV.Text = string.Empty;
            m_blDeviceRemove = true;
            showMessage("Device removed.");
        }

        private void UsbHidPort_OnDataSend(object sender, EventArgs e)
        {

        }

        private void UsbHidPort_OnDataRecieved(object sender, DataRecievedEventArgs args)
        {
            string sbuff = string.Empty;
            Int32 i = 0;
            

            if (args.data != null)
            {

      
                // Skips the first byte and the last byte of the report: a 10-byte report gives i =
                // 8 and decodes bytes 1 to 8. A report of 2 bytes or fewer, or no data, leaves i
                // at 0 or below and appends nothing.
                i = args.data.Length-2;
             

            }
           
            if (i > 0)
            {

                
                sbuff = Encoding.ASCII.GetString(args.data, 1, i);
                               
                // Bytes above 127 decode as '?', and NUL bytes are turned into spaces before
                // appending.
                txtDemo.Text += sbuff.Replace('\x00', ' ');
                
            }
           

        }

        private void tlbtnConnect_Click(object sender, EventArgs e)
        {
            bool blres = false;

            try
            {

                // When the device under the current product ID can be enabled, the port is
                // recreated, except on the first call, which m_initialUsbConnect marks.
                blres = ((CHidUsb)(UsbHidPort.SpecifiedUsbhid)).EnabledDevice();
                if (blres == true)
                {
                    if (m_initialUsbConnect == false)
                    {
                         UsbHidPort.ReCreateSpecifedUsbPortUsbPort();
                    }
                }
                else
                {
                   // Otherwise the other of the two product IDs is tried, KB_MODE for HID_MODE and
                   // the reverse, since btnSetMSR_Click can leave the reader under either; any
                   // other ID does nothing.
                   switch (UsbHidPort.Product_ID)
                    {
                        case KB_MODE:                     
                                blres = UsbHidPort.CreateOtherSpecifedUsbPort(VENDER_ID, HID_MODE);
                            break;
                        case HID_MODE:                            
                                blres = UsbHidPort.CreateOtherSpecifedUsbPort(VENDER_ID, KB_MODE);                            
                            break;
                    }
                    if (blres == true)
                    {
                        ((CHidUsb)(UsbHidPort.SpecifiedUsbhid)).EnabledDevice();
                    }

                }

            }
            catch (Exception ex)
            {
                // Any failure while enabling or creating a port is shown as the full exception
                // text.
                showMessage(ex.ToString());
            }

            // Reset after every click, success or not, so only the first call skips
            // ReCreateSpecifedUsbPortUsbPort.
            m_initialUsbConnect = false;

        }

        private void butDemo_Click(object sender, EventArgs e)
        {
            // In KB_MODE Notepad is started, and Dispose releases only the Process object, so
            // Notepad keeps running. In HID_MODE the demo panel is shown and tmrReceiveData is
            // started; any other product ID does nothing.
            if (UsbHidPort.Product_ID == KB_MODE)
            {
                Process proc = new Process();
                proc.StartInfo.FileName = "notepad.exe";
                proc.Start();
                proc.Dispose();

            }
            else if (UsbHidPort.Product_ID == HID_MODE)
            {
                //Create DemoKeyboard
                SwitchConfigDemoKeyboardVisible(false, true, false);
                tmrReceiveData.Start();
            }
        }

        private void btnGetMSR_Click(object sender, EventArgs e)
        {

            bool bl_result = false;

            bool bl_KB =false;
            bool bl_PwOn=false;
            bool bl_BpOn=false;

            WorkProgress(true);

            // bl_KB, bl_PwOn and bl_BpOn arrive as out values and each sets one of the three radio
            // pairs below.
            bl_result = ohidMsr.GetMSRSetting(UsbHidPort.SpecifiedUsbhid, out bl_KB, out bl_PwOn, out bl_BpOn);

            if(m_blDeviceRemove)
            {
                WorkProgress(false);
                UsbHidPort_OnSpecifiedDeviceRemoved(this, new EventArgs());
                return;
            }

            // The radios keep what they showed when the reader could not be read.
            if (bl_result)
            {
                if (bl_KB)
                {
                    rdbKB.Checked = true;
                    rdbHID.Checked= false;
                }
                else
                {
                    rdbKB.Checked = false;
                    rdbHID.Checked = true;
                }

                if (bl_PwOn)
                {
                    rdbPwON.Checked = true;
                    rdbPwOFF.Checked = false;
                }
                else
                {
                    rdbPwON.Checked = false;
                    rdbPwOFF.Checked = true;
                }

                if (bl_BpOn)
                {
                    rdbBpOFF.Checked = false;
                    rdbBpON.Checked = true;
                }
                else
                {
                    rdbBpOFF.Checked = true;
                    rdbBpON.Checked = false;
                }
            }

            WorkProgress(false);
            showMessage("Get MSR", bl_result);
        }

        private void btnSetMSR_Click(object sender, EventArgs e)
        {
            bool bl_KB = false;
            bool bl_PwON = false;
            bool bl_BpON = false;
            bool bl_result = false;
            Int32 iSleep = 1000;
            Int32 reTry = 1;
            bool blIsreTry = false;
            string s = string.Empty;

            WorkProgress(true);

            if (rdbKB.Checked)
            {
                bl_KB = true;
            }
            else
            {
                bl_KB = false;
            }

            // No reconnect is planned when the chosen mode matches the product ID the reader is
            // present under: KB_MODE with rdbKB checked, or HID_MODE with it unchecked.
            if (((UsbHidPort.Product_ID == KB_MODE) && bl_KB) || ((UsbHidPort.Product_ID == HID_MODE) && !bl_KB))
            {
                //Same ID , don't reconnect
            }
            else
            {
                //Need Re-connect
                blIsreTry = true;
                
            }

            if (rdbPwON.Checked)
            {
                bl_PwON = true;
            }
            else
            {
                bl_PwON = false;
            }

            if (rdbBpON.Checked)
            {
                bl_BpON = true;
            }
            else
            {
                bl_BpON = false;
            }

            bl_result = ohidMsr.SetMSRSetting(UsbHidPort.SpecifiedUsbhid, bl_KB, bl_PwON, bl_BpON);

           
            // A failed write under an unchanged mode also goes through the
            // disconnect-and-reconnect path below.
            if((blIsreTry == false) && (bl_result == false))
            {
                blIsreTry = true;               
            }

            if (blIsreTry)
            {
                //may be device leave->com down
                ((CHidUsb)(UsbHidPort.SpecifiedUsbhid)).DisabledDevice();
                // Five passes of one second each, shown as "search MSR (1 sec.)" through "(5
                // sec.)"; DoEvents lets the message paint while Thread.Sleep holds the UI thread.
                while (reTry <= 5)
                {
                    s = "search MSR" + " (" + reTry.ToString() + " sec." + ")";
                    showMessage(s);
                    Application.DoEvents();
                    reTry++;
                    Thread.Sleep(iSleep);

                    // A mode change takes the reader off the bus, so a failed write counts as done
                    // then; a failed write under the same mode stays a failure.
                    bl_result = bl_result || (bl_KB != (UsbHidPort.Product_ID == KB_MODE));
                }
                // Reconnects through the Connect button's handler, which enables the port under
                // the current ID or else tries the other mode's ID.
                tlbtnConnect_Click(sender, e);
            }

            WorkProgress(false);
            // A removal during the wait ends here with the removal handler, not with the Set MSR
            // result.
            if(m_blDeviceRemove)
            {
               UsbHidPort_OnSpecifiedDeviceRemoved(this,new EventArgs());
               return;
            }

            showMessage("Set MSR", bl_result);
        }

        /// <summary>
        /// Fits plConfig inside the window and gives the demo and keyboard panels the same place
        /// and size. Width is 1217 if the window is at least that wide, otherwise window width
        /// minus 30. Height is 579 once the window is at least 700 high and not shorter than the
        /// panel, otherwise window height minus 150. E.g. a 1000 by 650 window gives 970 by 500.
        /// </summary>
        private void Form2_SizeChanged(object sender, EventArgs e)
        {
            Int32 w = 0;
            Int32 h = 0;

            w = this.Width;
            h = this.Height;
            if(w>= plConfig.Width)
            {
                if (w >= 1217)
                {
                    plConfig.Width = 1217;
                }
                else
                {
                    plConfig.Width = w - 30;
                }

            }
            else
            {
                plConfig.Width = w - 30;
            }

            if (h >= plConfig.Height)
            {
                if (h >= 700)
                {
                    plConfig.Height = 579;
                }
                else
                {
                    plConfig.Height = h - 150;
                }
            }
            else
            {
                plConfig.Height = h - 150;
            }
            
            // plkeyboard is synced on its own here. The second block also resets plkeyboard and is
            // the only place plJpKeyboard is resized, so that panel follows only when
            // plHidModeDemo differs from plConfig.
            if (plkeyboard.Size != plConfig.Size)
            {            
                plkeyboard.Location = plConfig.Location;
                plkeyboard.Size = plConfig.Size;

            }

   
            
            if (plHidModeDemo.Size != plConfig.Size)
            {
                plHidModeDemo.Location = plConfig.Location;
                plHidModeDemo.Size = plConfig.Size;

                plkeyboard.Location = plConfig.Location;
                plkeyboard.Size = plConfig.Size;

                plJpKeyboard.Location = plConfig.Location;
                plJpKeyboard.Size = plConfig.Size;
            }
  
        }

        private void btnJpOK_Click(object sender, EventArgs e)
        {
 
           if(m_txtbox != null)
            {
                // Writes the Japanese copy back; as with the English OK, only the text is carried
                // over.
                m_txtbox.Text = txtJPKeyboard.Text;
            }

           SwitchConfigDemoKeyboardVisible(true, false, false);
        }

        private void btnJPCancel_Click(object sender, EventArgs e)
        {
            txtJPKeyboard.Text = "";
            SwitchConfigDemoKeyboardVisible(true, false, false);
            
        }

        /// <summary>
        /// Parses the number that follows the first occurrence of sDelimeter, up to the end of
        /// sBtnName: "btnJP13" with "btnJP" gives 13. Returns false with iNum -1 when the delimiter
        /// is missing or nothing follows it; a non-numeric remainder throws FormatException from
        /// Convert.ToInt32.
        /// </summary>
        private bool GetButtonNumber(string sBtnName,string sDelimeter, out Int32 iNum)
        {
  
            String ssn=String.Empty;
            Int32 iFindStartIndex = 0;
            Int32 iFindLen=0;

            iNum =-1;

            iFindStartIndex = sBtnName.IndexOf(sDelimeter);

            if (iFindStartIndex > -1)
            {
                iFindStartIndex = iFindStartIndex + sDelimeter.Length;
                iFindLen = sBtnName.Length - iFindStartIndex;

            }
            else
            {
                return false;
            }


            if (iFindLen > 0)
            {
                ssn = sBtnName.Substring(iFindStartIndex, iFindLen);
                iNum = System.Convert.ToInt32(ssn);
            }
            else
            {
                return false;
            }

            return true;


        }

        private void JPKbd_Click(object sender, EventArgs e)
        {
            String sBtnPrefix = "btnJP";
            Int32 iIndex=-1;
            
            bool bl = false;
            Button btn=null;
            CKbd_Japan japan = null;
            
            // A sender that is not a Button ends the handler without a message.
            try
            {
                btn = (Button)sender;
                // A fresh CKbd_Japan per click supplies the JIS table, so the button's number is
                // read against the Japanese indices.
                japan = new CKbd_Japan();
            }
            catch
            {
                //nothing to do
                return;
            }

            // The number in the button name is the key's table index; e.g. btnJP121 maps to
            // "<henkan/zenkouho>", which goes with the target box to KbdButton.
            bl = GetButtonNumber(btn.Name, sBtnPrefix, out iIndex);
       
            if(bl)
            {
                KbdButton(iIndex, txtJPKeyboard, japan); 
            }
            else
            {
                showMessage("Key unknow!");
            }

        }

        private void Keyboard_Click(object sender, EventArgs e)
        {
            String sBtnPrefix = "btn";
            Int32 iIndex=-1;

            bool bl=false;
            Button btn=null;
            CKeyboard kb=null;

            try
            {
                btn = (Button)sender;
                // Base English table with the same index scheme; e.g. btn13 maps to "`" where
                // btnJP13 maps to "<hankaku/zenkaku>".
                kb = new CKeyboard();
            }
            catch
            {
                return;
            }

            // The prefix "btn" is stripped from the button name; a missing prefix or an empty
            // remainder shows "Key unknow!".
            bl = GetButtonNumber(btn.Name,sBtnPrefix,out iIndex);
            
            if(bl)
            {
                KbdButton(iIndex, txtKeyboard, kb);
            }
            else
            {
                showMessage("Key unknow!");
            }
        }

        private void btnJPKbdClear_Click(object sender, EventArgs e)
        {
            // Clears only the Japanese copy; the original textbox keeps its text until OK is
            // pressed.
            txtJPKeyboard.Text = "";
        }

        private void btnKbdClear_Click(object sender, EventArgs e)
        {
            txtKeyboard.Text = "";
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

    }
}
