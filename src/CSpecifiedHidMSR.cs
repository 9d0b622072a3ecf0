/*
 * Connects the utility's WinForms controls, its text save files and its language key-map files to
 * a HID magnetic stripe reader driven through feature reports. GetUIValueToSaveInfo writes UI
 * values as lines of a name, a delimiter and a value. ReadSaveInfo reads those lines back, and
 * SetUIValueFromSaveInfo pushes the values into controls. Every command the class sends goes
 * through one shared send buffer: DeclareSetFeature must create it first, RefreshSendFeature loads
 * a command built by m_KBCmd into it, and an ImmediateCommand overload sends it and, for reads,
 * parses the get-feature reply. Restore reads a run of strings and the output-mode block into a
 * string array. Update writes a key map, 31 strings and the output-mode block back, and both
 * return a count of failed commands.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CMSRLib;
using CUSBLib;

namespace USBMSR_Utility
{
    /// <summary>
    /// Holds no state beyond its three helper fields. Because the device methods share
    /// m_oSetfeature, a command loaded by RefreshSendFeature must be sent before another one is
    /// loaded.
    /// </summary>
    class CSpecifiedHidMSR
    {
        /// <summary>
        /// Converts between the symbol text shown in the UI and the bytes kept on the device.
        /// Restore uses it from bytes to text and Update from text to bytes, so values survive a
        /// Restore followed by an Update only if the two directions match.
        /// </summary>
        private StringByteTrans m_sbt;
        /// <summary>
        /// Builds the command byte arrays for every get and set request and, through GetCmdInfo,
        /// reports where the length and the value sit in a reply.
        /// </summary>
        private CMsrKeyboardModeCmd m_KBCmd;
        /// <summary>
        /// Shared send buffer that stays null until DeclareSetFeature runs; while it is null, every
        /// RefreshSendFeature and ImmediateCommand call returns false.
        /// </summary>
        private SpecifiedSetFeature m_oSetfeature;
        /// <summary>
        /// Exposes the same converter instance the device methods use, so callers format symbols
        /// exactly as Restore and Update do.
        /// </summary>
        public StringByteTrans SymbolTrans
        {
            get { return m_sbt; }
        }

        /// <summary>
        /// Leaves the send buffer unset, so a device must be passed to DeclareSetFeature before any
        /// command can succeed.
        /// </summary>
        public CSpecifiedHidMSR()
        {
            m_KBCmd = new CMsrKeyboardModeCmd();
            m_sbt = new StringByteTrans();
            m_oSetfeature = null;
        }

        /// <summary>
        /// Fills the combo box with the names of *.KEY files in baseDir, upper-cased and without
        /// the extension. ENGLISH is chosen when there is a file of that name; otherwise the first
        /// item is chosen.
        /// </summary>
        public void InitialLanuageItems(string baseDir, ComboBox cobx)
        {
            string tFilePath = string.Empty;
            string sFileNoExtPart = string.Empty;
            int iStatPostion = 0;
            int iSearchCnt = 0;
            bool blEnglish = false;

            // Clearing first means an empty baseDir, or a folder with no key files, leaves the box
            // empty with nothing selected.
            cobx.Items.Clear();
            if (baseDir == string.Empty)
            {
                return;
            }

            foreach (string fullName in Directory.GetFiles(baseDir, "*.KEY"))
            {
                // The name is cut from the upper-cased path, starting just past baseDir and its
                // separator and ending at ".KEY". With baseDir "Keys" (length 4) and path
                // "KEYS\FRENCH.KEY", the start is 5, ".KEY" is found at 11, the count is 6 and the
                // item is "FRENCH".
                tFilePath = fullName.ToUpper();
                iSearchCnt = tFilePath.IndexOf(".KEY");
                // The start offset assumes exactly one separator character between baseDir and the
                // file name.
                iStatPostion = baseDir.Length + 1;
                iSearchCnt -= iStatPostion;
                if (iStatPostion > 0)
                {
                    sFileNoExtPart = tFilePath.Substring(iStatPostion, iSearchCnt);
                    cobx.Items.Add(sFileNoExtPart);
                    if (sFileNoExtPart.Equals("ENGLISH"))
                    {
                        blEnglish = true;
                    }
                }
            }

            if (blEnglish)
            {
                cobx.Text = "ENGLISH";
            }
            else
            {
                // Without an ENGLISH file, the first path in the order Directory.GetFiles returns
                // becomes the choice, and that order is not guaranteed to be sorted.
                if (cobx.Items.Count > 0)
                {
                    cobx.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Reads the file formed from sDir and sFileName and returns its non-blank lines. CR and LF
        /// both split and empty pieces are dropped, so CRLF endings produce no blank items. Returns
        /// null when the file is absent or has no text.
        /// </summary>
        public string[] getHistoryFileList(string sDir, string sFileName)
        {
            string tFilePath = string.Empty;
            string tBuffer = string.Empty;
            tFilePath = CTextStreamReadWrite.CombineDirAndFile(sDir, sFileName);
            if (CTextStreamReadWrite.IsFileExist(tFilePath))
            {
                CTextStreamReadWrite ctsrw = new CTextStreamReadWrite(tFilePath);
                tBuffer = ctsrw.Read();
                if (tBuffer.Length > 0)
                {
                    return tBuffer.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                }
            }
            return null;
        }

        /// <summary>
        /// Sets sbaseDir to the folder holding the entry assembly's file; the result is false only
        /// when that folder text is empty.
        /// </summary>
        public bool InitialCurrentDirectoryPath(out string sbaseDir)
        {
            sbaseDir = string.Empty;
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetEntryAssembly();
            sbaseDir = System.IO.Path.GetDirectoryName(asm.Location);
            if (sbaseDir.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shows the dialog modally and reports the chosen file only on OK. On any other result the
        /// path is empty and the result is false, so callers can rely on the bool alone.
        /// </summary>
        public bool ShowOpenFileDialog(OpenFileDialog opendlg, out string sDlgTxt)
        {
            DialogResult dr = opendlg.ShowDialog();
            if (DialogResult.OK == dr)
            {
                sDlgTxt = opendlg.FileName;
                return true;
            }
            sDlgTxt = string.Empty;
            return false;
        }

        /// <summary>
        /// Follows the same contract as ShowOpenFileDialog: the path is set only when the user
        /// confirms with OK.
        /// </summary>
        public bool ShowSaveFileDialog(SaveFileDialog savedlg, out string sSavePath)
        {
            DialogResult dr = savedlg.ShowDialog();
            if (DialogResult.OK == dr)
            {
                sSavePath = savedlg.FileName;
                return true;
            }
            sSavePath = string.Empty;
            return false;
        }

        /// <summary>
        /// Dispatches on the exact runtime type, so a subclass of TextBox, ComboBox or
        /// NumericUpDown, or any other control, returns false and is left unchanged. obx must not
        /// be null, because GetType runs before any helper's null check.
        /// </summary>
        public bool SetUIValueFromSaveInfo(object obx, string sValue)
        {
            Type ty = obx.GetType();
            if (ty == typeof(TextBox))
            {
                return SetTextBoxFromSaveInfo(obx, sValue);
            }
            else if (ty == typeof(ComboBox))
            {
                return SetComboBoxFromSaveInfo(obx, sValue);
            }
            else if (ty == typeof(NumericUpDown))
            {
                return SetNumericUpDownFromSaveInfo(obx, sValue);
            }
            return false;
        }

        /// <summary>
        /// For a non-null box the saved text is put in unchanged and the result is true.
        /// </summary>
        private bool SetTextBoxFromSaveInfo(object obx, string sval)
        {
            TextBox tbx = null;
            if (obx != null)
            {
                tbx = (TextBox)obx;
            }
            if (tbx == null)
            {
                return false;
            }
            tbx.Text = sval;
            return true;
        }

        private bool SetComboBoxFromSaveInfo(object obx, string sval)
        {
            ComboBox cbx = null;
            string str = string.Empty;
            bool ret = false;
            int iItemCount = 0;
            int iIndex = 0;
            if (obx != null)
            {
                cbx = (ComboBox)obx;
            }
            if (cbx == null)
            {
                return false;
            }
            // A box whose name contains LANGUAGE, in any case, gets sval as its text because the
            // language choice is saved as text. Every other box is saved as an index.
            str = cbx.Name.ToUpper();
            if (str.IndexOf("LANGUAGE") > -1)
            {
                cbx.Text = sval;
                ret = true;
            }
            else
            {
                // The parsed index is applied only when it lies in 0 to Count-1. For example, "2"
                // selects the third item of a five-item box, while "5" or "-1" returns false and
                // keeps the old selection. Non-numeric text makes Convert.ToInt32 throw.
                iIndex = Convert.ToInt32(sval);
                iItemCount = cbx.Items.Count;
                if (iItemCount > 0 && iIndex > -1 && iIndex < iItemCount)
                {
                    cbx.SelectedIndex = iIndex;
                    ret = true;
                }
                else
                {
                    ret = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// Boxes named with "SC" or "LEN" and "TK1", "TK2" or "TK3" are clamped to 76, 37 and 104.
        /// An SC value too large resets to 1, and a LEN value too large is capped at the limit. An
        /// empty value counts as 1.
        /// </summary>
        private bool SetNumericUpDownFromSaveInfo(object obx, string sval)
        {
            NumericUpDown nud = null;
            string str = string.Empty;
            bool ret = false;
            int inum = 0;
            if (obx != null)
            {
                nud = (NumericUpDown)obx;
            }
            if (nud == null)
            {
                return false;
            }
            if (sval.Length <= 0)
            {
                sval = "1";
            }
            inum = Convert.ToInt32(sval);
            // The SC test comes first, so a name containing both SC and LEN is handled as SC. Only
            // values over the limit are changed; zero or negative values pass through.
            // NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
            // control's Minimum and Maximum.
            str = nud.Name.ToUpper();
            if (str.IndexOf("SC") > -1)
            {
                if (str.IndexOf("TK1") > -1)
                {
                    // Example: 80 on a TK1 SC box becomes 1, while 80 on a TK1 LEN box becomes 76.
                    if (inum > 76)
                    {
                        inum = 1;
                    }
                    nud.Value = inum;
                    ret = true;
                }
                else if (str.IndexOf("TK2") > -1)
                {
                    if (inum > 37)
                    {
                        inum = 1;
                    }
                    nud.Value = inum;
                    ret = true;
                }
                else if (str.IndexOf("TK3") > -1)
                {
                    if (inum > 104)
                    {
                        inum = 1;
                    }
                    nud.Value = inum;
                    ret = true;
                }
                else
                {
                    // A box whose name contains no track is left as it was and reported as false.
                    ret = false;
                }
            }
            else if (str.IndexOf("LEN") > -1)
            {
                if (str.IndexOf("TK1") > -1)
                {
                    if (inum > 76)
                    {
                        inum = 76;
                    }
                    nud.Value = inum;
                    ret = true;
                }
                else if (str.IndexOf("TK2") > -1)
                {
                    if (inum > 37)
                    {
                        inum = 37;
                    }
                    nud.Value = inum;
                    ret = true;
                }
                else if (str.IndexOf("TK3") > -1)
                {
                    if (inum > 104)
                    {
                        inum = 104;
                    }
                    nud.Value = inum;
                    ret = true;
                }
                else
                {
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Builds one save line from the control name without its first three characters, the
        /// delimiter and the value, so "nudTK1Len" with "=" and value 37 gives "TK1Len=37". Text
        /// boxes save their text, other combo boxes their SelectedIndex (-1 when nothing is
        /// selected), and numeric boxes their Value. A name shorter than three characters makes
        /// Substring throw, and an unmatched control type yields only the optional line break.
        /// </summary>
        public string GetUIValueToSaveInfo(object obx, string sDelimeter, bool blAddNewLine)
        {
            string sRelustInfo = string.Empty;
            string sObjectFieldName = string.Empty;
            int iNameLen = 0;
            TextBox tbx;
            ComboBox cbx;
            NumericUpDown nud;
            Type ty = obx.GetType();
            if (ty == typeof(TextBox))
            {
                tbx = (TextBox)obx;
                sObjectFieldName = tbx.Name;
                iNameLen = sObjectFieldName.Length - 3;
                sRelustInfo = sObjectFieldName.Substring(3, iNameLen) + sDelimeter + tbx.Text;
            }
            else if (ty == typeof(ComboBox))
            {
                cbx = (ComboBox)obx;
                sObjectFieldName = cbx.Name;
                iNameLen = sObjectFieldName.Length - 3;
                if (sObjectFieldName.Equals("cboLanguage"))
                {
                    sRelustInfo = sObjectFieldName.Substring(2, iNameLen) + sDelimeter + cbx.Text;
                }
                else
                {
                    sRelustInfo = sObjectFieldName.Substring(3, iNameLen) + sDelimeter + Convert.ToString(cbx.SelectedIndex);
                }
            }
            else if (ty == typeof(NumericUpDown))
            {
                nud = (NumericUpDown)obx;
                sObjectFieldName = nud.Name;
                iNameLen = sObjectFieldName.Length - 3;
                sRelustInfo = sObjectFieldName.Substring(3, iNameLen) + sDelimeter + Convert.ToString(nud.Value);
            }
            // CRLF matches the separators that ReadSaveInfo and getHistoryFileList split on.
            if (blAddNewLine)
            {
                sRelustInfo += "\r\n";
            }
            return sRelustInfo;
        }

        /// <summary>
        /// Splits on any of the given characters and drops empty pieces. An empty source gives null
        /// rather than an empty array, which the callers here test for.
        /// </summary>
        public string[] StringSpilt(string sSrc, char[] arrch)
        {
            if (sSrc.Length > 0)
            {
                return sSrc.Split(arrch, StringSplitOptions.RemoveEmptyEntries);
            }
            return null;
        }

        /// <summary>
        /// Reads sPath, keeps the text after the first Delimeter on each non-blank line, and
        /// succeeds only when the line count equals iNeedNum. With "=", the lines "Prefix=AB",
        /// "=AB" and "Prefix=" give "AB", "" and "", because a delimiter at position 0, a missing
        /// delimiter or nothing after it all yield an empty value. On a count mismatch arrVal still
        /// holds the values, but the result is false.
        /// </summary>
        public bool ReadSaveInfo(string sPath, string Delimeter, int iNeedNum, out string[] arrVal)
        {
            int iPosition = -1;
            int iArrayLen = 0;
            int i = 0;
            string sCutString = "";
            string str = string.Empty;
            CTextStreamReadWrite ctsrw = null;
            arrVal = null;
            ctsrw = new CTextStreamReadWrite(sPath);
            str = ctsrw.Read();
            // Because empty entries are removed, blank lines are not counted, so a blank line
            // neither fails the count check nor shifts a value.
            arrVal = StringSpilt(str, new char[] { '\r', '\n' });
            if (arrVal != null)
            {
                for (i = 0; i < arrVal.Length; i++)
                {
                    sCutString = string.Empty;
                    // Only the first delimiter splits the line, so a value that itself contains
                    // the delimiter keeps it: "A=B=C" gives "B=C".
                    iPosition = arrVal[i].IndexOf(Delimeter);
                    if (iPosition > 0)
                    {
                        iPosition += Delimeter.Length;
                        iArrayLen = arrVal[i].Length - iPosition;
                        if (iArrayLen > 0)
                        {
                            sCutString = arrVal[i].Substring(iPosition, iArrayLen);
                        }
                    }
                    arrVal[i] = sCutString;
                }
            }
            // An empty file gives no lines, and StringSpilt returns null for it.
            if (arrVal != null && arrVal.Length == iNeedNum)
            {
                if (i < iNeedNum)
                {
                    for (; i < iNeedNum; i++)
                    {
                        arrVal[i] = string.Empty;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a 512-byte key map from a key file, two bytes per line: the code id, then the
        /// input character. Filling stops at the first line that does not parse, or once 256 lines
        /// have filled the map, and bytes not reached stay zero. An empty file leaves arrbKeyMap
        /// null even though the result is true. Parse errors, such as a number over 255, surface as
        /// exceptions, which are rethrown.
        /// </summary>
        public bool LoadLanuage(string sLanuagePath, out byte[] arrbKeyMap)
        {
            CTextStreamReadWrite ctsrw = null;
            string str = string.Empty;
            int arcount = 0;
            int iLanuageCount = 512;
            arrbKeyMap = null;

            try
            {
                ctsrw = new CTextStreamReadWrite(sLanuagePath);
                str = ctsrw.Read();
                string[] arrSubByte = StringSpilt(str, new char[] { '\r', '\n' });
                if (arrSubByte != null)
                {
                    arrbKeyMap = new byte[iLanuageCount];
                    foreach (string ss in arrSubByte)
                    {
                        // This check runs before each line, so arcount + 1 never passes index 511;
                        // the last pair written goes to 510 and 511.
                        if (arcount == iLanuageCount)
                        {
                            break;
                        }
                        // Passing the array elements by ref lets the parser write both bytes in
                        // place. A false result ends the load at that line and keeps the pairs
                        // already written.
                        if (PrepareLanuageKeyMap(ss, ref arrbKeyMap[arcount], ref arrbKeyMap[arcount + 1]))
                        {
                            arcount += 2;
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                // A short map is accepted just as a full one is.
                return true;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Chooses the parser from the line's form. With both '=' and ',', the code id sits between
        /// them; with ',' alone, it is the digit run before the comma; a line with no comma fails.
        /// Upper-casing makes a lower-case "&amp;h" marker match "&amp;H".
        /// </summary>
        private bool PrepareLanuageKeyMap(string sKeyMapLine, ref byte bCi, ref byte bIi)
        {
            //CodesID,InputChar
            int iDeterminationPosition = -1;
            int iTokenStrPosition = -1;

            if (sKeyMapLine.Length == 0)
            {
                return false;
            }
            sKeyMapLine = sKeyMapLine.ToUpper();
            iDeterminationPosition = sKeyMapLine.LastIndexOf('=');
            iTokenStrPosition = sKeyMapLine.LastIndexOf(",");
            if (iDeterminationPosition > -1 && iTokenStrPosition > -1)
            {
                return TokenEquCmaSymbol(sKeyMapLine, out bCi, out bIi);
            }
            else if (iTokenStrPosition > -1)
            {
                return TokenCmaSymbol(sKeyMapLine, out bCi, out bIi);
            }
            return false;
        }

        /// <summary>
        /// Handles lines with a comma and no '='. The value after the last comma is the input
        /// character. The code id is the run of decimal digits, or of hex digits after "&amp;H", that
        /// ends just before the comma. For example, "KEY12,65" gives code id 12 and input character
        /// 65, and "&amp;H0A,103" gives code id 10.
        /// </summary>
        private bool TokenCmaSymbol(string sKeyMapLine, out byte bCi, out byte bIi)
        {
            bool bInitialResult = false;
            int iDeterminationPosition = -1;
            int iSpiltLen = 0;
            int iCIResult = -1;
            int iIIResult = -1;
            int iPosition = 0;
            int iDicimal = 10;
            string s1 = string.Empty;
            string s2 = string.Empty;

            byte[] arrString = null;
            bCi = 0;
            bIi = 0;

            iSpiltLen = sKeyMapLine.Length;
            iDeterminationPosition = sKeyMapLine.LastIndexOf(",");
            if (iDeterminationPosition > -1)
            {
                // Moves past the comma, so the input-character text runs from here to the end. A
                // trailing comma leaves a length of 0 and the input character unparsed, so the
                // line fails.
                iDeterminationPosition++;
                iSpiltLen -= iDeterminationPosition;
            }

            if (iSpiltLen > 0)
            {
                s1 = sKeyMapLine.Substring(iDeterminationPosition, iSpiltLen).Trim();

                // A value written as "&H41" becomes "0X41", which Convert.ToInt32 accepts in base
                // 16, giving 65. A value above 255 makes Convert.ToByte throw.
                iPosition = s1.IndexOf("&H");
                if (iPosition >= 0)
                {
                    iDicimal = 16;
                    s1 = s1.Replace("&H", "0X");
                }
                else
                {
                    iDicimal = 10;
                }
                iIIResult = Convert.ToInt32(s1, iDicimal);
                bIi = Convert.ToByte(iIIResult);
            }

            // The characters '0' to '9' are collected, scanning back from the comma, and after
            // "&H" the hex letters 'A' to 'F' too; the line is upper-cased already.
            s2 = sKeyMapLine.Substring(0, iDeterminationPosition - 1);
            iPosition = s2.IndexOf("&H");
            arrString = System.Text.Encoding.ASCII.GetBytes(s2);
            s1 = string.Empty;
            s2 = string.Empty;
            iSpiltLen = arrString.Length - 1;

            // Scanning backwards stops at the first character outside the allowed set, so only the
            // run right before the comma counts; "SHIFT 7" gives 7 because the space ends the
            // scan.
            for (int iLoop = iSpiltLen; iLoop >= 0; iLoop--)
            {
                if ((arrString[iLoop] < 48 || arrString[iLoop] > 57) && (iPosition < 0 || arrString[iLoop] < 65 || arrString[iLoop] > 70))
                {
                    break;
                }
                s2 = System.Text.Encoding.ASCII.GetString(arrString, iLoop, 1);
                s1 = s1.Insert(0, s2);
            }
            iSpiltLen = s1.Length;
            // When no digit precedes the comma, iCIResult stays -1 and the line fails, which ends
            // LoadLanuage's loop.
            if (iSpiltLen > 0)
            {
                if (iPosition >= 0)
                {
                    iDicimal = 16;
                    s1 = s1.Replace("&H", "0X");
                }
                else
                {
                    iDicimal = 10;
                }
                iCIResult = Convert.ToInt32(s1, iDicimal);
                bCi = Convert.ToByte(iCIResult);
            }

            if (iIIResult > -1 && iCIResult > -1)
            {
                bInitialResult = true;
            }
            else
            {
                bInitialResult = false;
            }
            return bInitialResult;
        }

        /// <summary>
        /// Parses lines of the form name=codeId,inputChar, where each number is decimal or "&amp;H"
        /// hex. The code id is the text between the last '=' and the last ',', and the input
        /// character is the text after that comma; for example, "A=&amp;H1E,97" gives 30 and 97.
        /// </summary>
        private bool TokenEquCmaSymbol(string sKeyMapLine, out byte bCi, out byte bIi)
        {
            int iDeterminationPositionE = -1;
            int iDeterminationPositionJ = -1;

            int iCIResult = -1;
            int iIIResult = -1;
            int iPosition = 0;
            int iDicimal = 10;
            int iSpiltLen = 0;

            string s1 = string.Empty;

            bCi = 0;
            bIi = 0;

            sKeyMapLine = sKeyMapLine.ToUpper();
            iDeterminationPositionE = sKeyMapLine.LastIndexOf('=');
            iDeterminationPositionJ = sKeyMapLine.LastIndexOf(",");
            iDeterminationPositionE++;
            // When the last '=' comes after the last ',', this length is zero or negative, the
            // code id stays -1 and the line fails.
            iSpiltLen = iDeterminationPositionJ - iDeterminationPositionE;
            if (iSpiltLen > 0)
            {
                s1 = sKeyMapLine.Substring(iDeterminationPositionE, iSpiltLen).Trim();

                iPosition = s1.IndexOf("&H");
                if (iPosition >= 0)
                {
                    iDicimal = 16;
                    s1 = s1.Replace("&H", "0X");
                }
                else
                {
                    iDicimal = 10;
                }
                iCIResult = Convert.ToInt32(s1, iDicimal);
                bCi = Convert.ToByte(iCIResult);
            }

            iSpiltLen = sKeyMapLine.Length;
            iDeterminationPositionJ++;
            iSpiltLen -= iDeterminationPositionJ;

            // When nothing follows the comma, the input character stays at -1 and the line fails.
            if (iSpiltLen > 0)
            {
                s1 = sKeyMapLine.Substring(iDeterminationPositionJ, iSpiltLen).Trim();

                iPosition = s1.IndexOf("&H");
                if (iPosition >= 0)
                {
                    iDicimal = 16;
                    s1 = s1.Replace("&H", "0X");
                }
                else
                {
                    iDicimal = 10;
                }

                iIIResult = Convert.ToInt32(s1, iDicimal);
                bIi = Convert.ToByte(iIIResult);
            }

            if (iIIResult > -1 && iCIResult > -1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends the get mode, reader and buzzer command and copies three flags from the reply. All
        /// three stay false when loading or sending fails, and the result tells the caller which
        /// case applies.
        /// </summary>
        public bool GetMSRSetting(SpecifiedHidUsbDevice oUsb, out bool blMode, out bool blPower, out bool blBeep)
        {
            bool blresult = false;
            blMode = false;
            blPower = false;
            blBeep = false;
            stModeReadBeep mrb;
            if (RefreshSendFeature(m_KBCmd.CMD_getModeReaderBuzzer()))
            {
                blresult = ImmediateCommand(oUsb, out mrb);
            }
            else
            {
                mrb = new stModeReadBeep();
            }
            if (blresult)
            {
                blMode = mrb.blMode;
                blPower = mrb.blPower;
                blBeep = mrb.blBeep;
            }
            return blresult;
        }

        /// <summary>
        /// The count starts at zero and UpdateSetFeature adds one on failure, so true means the
        /// single set command was both loaded and sent.
        /// </summary>
        public bool SetMSRSetting(SpecifiedHidUsbDevice oUsb, bool blMode, bool blPower, bool blBeep)
        {
            int icnt = 0;
            UpdateSetFeature(oUsb, m_KBCmd.CMD_setModeReaderBuzzer(blMode, blPower, blBeep), ref icnt);
            return icnt == 0;
        }

        /// <summary>
        /// The firmware text is taken from the reply as plain ASCII, with no symbol conversion,
        /// because false is passed for the symbol flag.
        /// </summary>
        public bool GetFirmwareVersion(SpecifiedHidUsbDevice oUsb, out string sFv)
        {
            bool blresult = false;
            blresult = RefreshSendFeature(m_KBCmd.CMD_getFirmwareVersion());
            blresult = ImmediateCommand(oUsb, false, out sFv);
            return blresult;
        }

        /// <summary>
        /// Reads device settings into an array of iPropNum strings and returns the number of failed
        /// steps. The first iFixNum entries come from one get-prefix command followed by iFixNum
        /// further get-feature reads, one string per read. The next 40 entries are the output-mode
        /// fields, in the order Update reads them. iPropNum must be at least iFixNum plus 40, or
        /// the indexing throws. An iPropNum of zero or less is returned as is, with arrsVal null.
        /// </summary>
        public int Restore(SpecifiedHidUsbDevice oUsb, int iPropNum, int iFixNum, out string[] arrsVal)
        {
            int iRestoreError = 0;
            int iGetFeaturePosition = 0;
            bool blresult = false;
            int i = 0;

            arrsVal = null;
            if (iPropNum > 0)
            {
                arrsVal = new string[iPropNum];
            }
            else
            {
                return iPropNum;
            }

            if (iFixNum > 0)
            {
                if (RefreshSendFeature(m_KBCmd.CMD_getPackagePrefix()))
                {
                    if (ImmediateCommand(oUsb))
                    {
                        for (i = 0; i < iFixNum; i++)
                        {
                            // Each read is converted from bytes to display symbols. A false result
                            // counts one error, but the loop continues, so one bad read does not
                            // shift the later slots.
                            blresult = ReplaceGetFeatureWithSymbol(oUsb.GetFeature(), true, out arrsVal[iGetFeaturePosition++]);
                            if (!blresult)
                            {
                                iRestoreError++;
                            }
                        }
                    }
                }
                // A failed get-prefix command counts one error; its fixed strings stay null and the
                // output-mode fields still start after them.
                if (iGetFeaturePosition < iFixNum)
                {
                    iRestoreError++;
                    iGetFeaturePosition = iFixNum;
                }
            }

            stMSROutputDetail msroo;

            // On failure msroo is a default struct, so the 40 slots are still filled from zero
            // values and one error is counted. The same zero values appear without an error when
            // the reply is the 0xFF pattern handled in ImmediateCommand.
            RestoreOutputMode(oUsb, m_KBCmd.CMD_getMSROutputMode(), ref iRestoreError, out msroo);
            arrsVal[iGetFeaturePosition++] = msroo.TK1Decode.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.TK2Decode.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.TK3Decode.ToString();
            // Sentry characters pass through Convert.ToByte and the symbol converter so they show
            // as symbol text; PrepareSentrySymbolTransByte turns that text back into a byte during
            // Update.
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.ISOTK1SS));
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.ISOTK1ES));
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.ISOTK2SS));
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.ISOTK2ES));
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.ISOTK3SS));
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.ISOTK3ES));
            arrsVal[iGetFeaturePosition++] = msroo.OutputOrder.ToString();
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.AAMVATK1SS));
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.AAMVATK1ES));
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.AAMVATK2SS));
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.AAMVATK2ES));
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.AAMVATK3SS));
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.AAMVATK3ES));
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.JISSS));
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.JISES));
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.IBSS));
            arrsVal[iGetFeaturePosition++] = m_sbt.ReplaceWithString(Convert.ToByte(msroo.IBES));
            arrsVal[iGetFeaturePosition++] = msroo.IBAttachOutputOrder.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.IBRemoveOutputOrder.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.IBAttractSC.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.IBAttractLen.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.IBRemoveSC.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.IBRemoveLen.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.ISOTK1SC.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.ISOTK1Len.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.ISOTK2SC.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.ISOTK2Len.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.ISOTK3SC.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.ISOTK3Len.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.AAMVATK1SC.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.AAMVATK1Len.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.AAMVATK2SC.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.AAMVATK2Len.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.AAMVATK3SC.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.AAMVATK3Len.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.JISSC.ToString();
            arrsVal[iGetFeaturePosition++] = msroo.JISLen.ToString();

            return iRestoreError;
        }

        /// <summary>
        /// Loads and sends the get command and parses the output-mode reply, adding one to
        /// iErrCount when either step fails. msrOO is always assigned, so callers can read it in
        /// both cases.
        /// </summary>
        private void RestoreOutputMode(SpecifiedHidUsbDevice oUsb, byte[] arrbCmd, ref int iErrCount, out stMSROutputDetail msrOO)
        {
            bool blstatus = false;
            if (RefreshSendFeature(arrbCmd))
            {
                blstatus = ImmediateCommand(oUsb, out msrOO);
            }
            else
            {
                msrOO = new stMSROutputDetail();
                blstatus = false;
            }
            if (blstatus == false)
            {
                iErrCount++;
            }
            arrbCmd = null;
        }

        /// <summary>
        /// Writes the key map and every setting to the device, never stopping on a failed command,
        /// and returns how many commands failed. arrsVal must hold at least 71 entries: entries 0
        /// to 30 are strings sent one command each in the order shown, and entries 31 to 70 fill
        /// the output-mode block, laid out as Restore produces them. A failed key-map load counts 4
        /// errors, so the result ranges from 0 to 36.
        /// </summary>
        public int Update(SpecifiedHidUsbDevice oUsb, string sKeyMapPath, string[] arrsVal)
        {
            int iUpdateError = 0;
            int iInxFeaturePosition = 0;
            string str = string.Empty;
            byte[] arrbCmd = null;

            stMSROutputDetail msroo = new stMSROutputDetail();
            UpdateLanuage(oUsb, sKeyMapPath, ref iUpdateError);
            // Each string is turned from display symbols into byte text before its command is
            // built.
            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetPackagePrefix(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetPackageSuffix(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetPrefixTK1(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetSuffixTK1(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetPrefixTK2(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetSuffixTK2(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetPrefixTK3(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetSuffixTK3(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetSuccessPrefix(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetFailurePrefix(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetTK1Err(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetTK2Err(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetTK3Err(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetJISPrefix(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetJISSuffix(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetAAMVAPrefixTK1(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetAAMVASuffixTK1(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetAAMVAPrefixTK2(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetAAMVASuffixTK2(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetAAMVAPrefixTK3(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetAAMVASuffixTK3(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetIButtonAttachPrefix(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetIButtonAttachSuffix(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetJIS2Err(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetAAMVATK1Err(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetAAMVATK2Err(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetAAMVATK3Err(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetIButtonAttachErr(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetIButtonRemoveErr(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetIButtonRemovePrefix(str), ref iUpdateError);

            str = m_sbt.ReplaceWithByte(arrsVal[iInxFeaturePosition++]);
            UpdateSetFeature(oUsb, m_KBCmd.CMD_SetIButtonRemoveSuffix(str), ref iUpdateError);

            // Numeric fields use Convert.ToByte, so an empty, non-numeric or over-255 entry throws
            // here. By then the key map and all 31 string commands have already been sent, and the
            // output-mode command is never sent.
            msroo.TK1Decode = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.TK2Decode = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.TK3Decode = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.ISOTK1SS = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.ISOTK1ES = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.ISOTK2SS = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.ISOTK2ES = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.ISOTK3SS = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.ISOTK3ES = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.OutputOrder = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.AAMVATK1SS = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.AAMVATK1ES = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.AAMVATK2SS = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.AAMVATK2ES = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.AAMVATK3SS = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.AAMVATK3ES = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.JISSS = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.JISES = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.IBSS = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.IBES = PrepareSentrySymbolTransByte(arrsVal[iInxFeaturePosition++]);
            msroo.IBAttachOutputOrder = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.IBRemoveOutputOrder = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.IBAttractSC = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.IBAttractLen = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.IBRemoveSC = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.IBRemoveLen = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.ISOTK1SC = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.ISOTK1Len = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.ISOTK2SC = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.ISOTK2Len = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.ISOTK3SC = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.ISOTK3Len = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.AAMVATK1SC = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.AAMVATK1Len = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.AAMVATK2SC = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.AAMVATK2Len = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.AAMVATK3SC = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.AAMVATK3Len = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.JISSC = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            msroo.JISLen = Convert.ToByte(arrsVal[iInxFeaturePosition++]);
            // All 40 fields travel in one command, so a failure here counts as a single error.
            arrbCmd = m_KBCmd.CMD_setMSROutputMode(msroo);
            UpdateSetFeature(oUsb, arrbCmd, ref iUpdateError);
            arrbCmd = null;
            return iUpdateError;
        }

        /// <summary>
        /// Turns a sentry symbol string into the single character the output-mode block stores: the
        /// first ASCII byte of its converted form, or '\0' when the conversion gives an empty
        /// string. Characters outside ASCII become '?' under ASCII encoding.
        /// </summary>
        private char PrepareSentrySymbolTransByte(string sSentry)
        {
            byte[] arrByte = null;
            char cSentry = '\0';
            string sByteStr = string.Empty;
            sByteStr = m_sbt.ReplaceWithByte(sSentry);
            arrByte = System.Text.Encoding.ASCII.GetBytes(sByteStr);
            if (arrByte.Length >= 1)
            {
                cSentry = Convert.ToChar(arrByte[0]);
            }
            return cSentry;
        }

        /// <summary>
        /// Sends the key map in four commands, with chunk indexes 0 to 3. Any exception from
        /// LoadLanuage, such as a bad number in the file, is caught and counted like a missing map:
        /// 4 errors, one for each command that is skipped.
        /// </summary>
        private void UpdateLanuage(SpecifiedHidUsbDevice oUsb, string sPath, ref int iErrCount)
        {
            bool blstatus = false;
            byte[] arrbKeyMap = null;
            try
            {
                blstatus = LoadLanuage(sPath, out arrbKeyMap);
            }
            catch (Exception)
            {
                blstatus = false;
            }
            if (blstatus && arrbKeyMap != null)
            {
                UpdateSetFeature(oUsb, m_KBCmd.CMD_setLanguageKeyMap(arrbKeyMap, 0x00), ref iErrCount);
                UpdateSetFeature(oUsb, m_KBCmd.CMD_setLanguageKeyMap(arrbKeyMap, 0x01), ref iErrCount);
                UpdateSetFeature(oUsb, m_KBCmd.CMD_setLanguageKeyMap(arrbKeyMap, 0x02), ref iErrCount);
                UpdateSetFeature(oUsb, m_KBCmd.CMD_setLanguageKeyMap(arrbKeyMap, 0x03), ref iErrCount);
            }
            else
            {
                iErrCount += 4;
            }
            arrbKeyMap = null;
        }

        /// <summary>
        /// Shared path for every set command: load it into the send buffer, send it, and add one to
        /// iErrCount if either step fails. Success adds nothing, so callers compare the count
        /// before and after.
        /// </summary>
        private void UpdateSetFeature(SpecifiedHidUsbDevice oUsb, byte[] arrbCmd, ref int iErrCount)
        {
            bool blstatus = false;
            if (RefreshSendFeature(arrbCmd))
            {
                blstatus = ImmediateCommand(oUsb);
            }
            else
            {
                blstatus = false;
            }
            if (blstatus == false)
            {
                iErrCount++;
            }
            arrbCmd = null;
        }

        /// <summary>
        /// Creates the shared send buffer sized from the device and returns its length. The old
        /// buffer is reused only while its BufferLength equals oUsb.FeatureReportLength, so
        /// switching to a device with another report size builds a new one. This must run before
        /// any command method.
        /// </summary>
        public int DeclareSetFeature(SpecifiedHidUsbDevice oUsb)
        {
            if (m_oSetfeature != null && m_oSetfeature.BufferLength != oUsb.FeatureReportLength)
            {
                m_oSetfeature = null;
            }
            if (m_oSetfeature == null)
            {
                m_oSetfeature = new SpecifiedSetFeature(oUsb);
            }
            return m_oSetfeature.BufferLength;
        }

        /// <summary>
        /// Refuses a null command or a missing buffer without touching the device. Otherwise the
        /// bytes and their full length go to the buffer object, and its result is returned.
        /// </summary>
        private bool RefreshSendFeature(byte[] arrbData)
        {
            int iLen = 0;
            if (arrbData == null)
            {
                return false;
            }
            if (m_oSetfeature == null)
            {
                return false;
            }
            iLen = arrbData.Length;
            return m_oSetfeature.SendFeature(arrbData, iLen);
        }

        /// <summary>
        /// Sends whatever the buffer holds as a set-feature report. A disconnected device or a
        /// missing buffer gives false without sending anything.
        /// </summary>
        private bool ImmediateCommand(SpecifiedHidUsbDevice oUsb)
        {
            bool blresult = false;
            if (oUsb.ConnectStatus && m_oSetfeature != null)
            {
                blresult = oUsb.SetFeature(m_oSetfeature.Buffer);
            }
            else
            {
                blresult = false;
            }
            return blresult;
        }

        /// <summary>
        /// Sends the loaded get command and reads the reply. Byte 0 is the report id, byte 1 the
        /// command code, byte 2 a fixed value, and bytes 3 to 42 the 40 output-mode fields in the
        /// order Update writes them, so the reply needs at least 43 bytes.
        /// </summary>
        private bool ImmediateCommand(SpecifiedHidUsbDevice oUsb, out stMSROutputDetail msrOO)
        {
            bool blresult = false;
            byte[] arr = null;
            int iCounter = 0;
            int ilatencyCount = 0;
            msrOO = new stMSROutputDetail();
            if (oUsb.ConnectStatus && m_oSetfeature != null && oUsb.SetFeature(m_oSetfeature.Buffer))
            {
                arr = oUsb.GetFeature();
                if (arr != null)
                {
                    //if 13 byte 0xff will be out,result=true.
                    for (int i = 0; i < arr.Length; i++)
                    {
                        if (arr[i] == 0xFF)
                        {
                            ilatencyCount++;
                        }
                        // In this case msrOO stays as newly created, with every field zero, and
                        // the caller counts no error.
                        if (ilatencyCount >= 13)
                        {
                            return true;
                        }
                        i++;
                    }
                    msrOO.RptID = arr[iCounter];
                    iCounter++;
                    msrOO.CmdCode = arr[iCounter];
                    iCounter++;
                    msrOO.Fixed = arr[iCounter];
                    iCounter++;
                    msrOO.TK1Decode = arr[iCounter];
                    iCounter++;
                    msrOO.TK2Decode = arr[iCounter];
                    iCounter++;
                    msrOO.TK3Decode = arr[iCounter];
                    iCounter++;
                    // Each sentry byte is kept as the character with the same code, which Restore
                    // later turns back into a byte.
                    msrOO.ISOTK1SS = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.ISOTK1ES = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.ISOTK2SS = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.ISOTK2ES = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.ISOTK3SS = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.ISOTK3ES = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.OutputOrder = arr[iCounter];
                    iCounter++;
                    msrOO.AAMVATK1SS = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.AAMVATK1ES = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.AAMVATK2SS = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.AAMVATK2ES = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.AAMVATK3SS = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.AAMVATK3ES = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.JISSS = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.JISES = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.IBSS = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.IBES = Convert.ToChar(arr[iCounter]);
                    iCounter++;
                    msrOO.IBAttachOutputOrder = arr[iCounter];
                    iCounter++;
                    msrOO.IBRemoveOutputOrder = arr[iCounter];
                    iCounter++;
                    msrOO.IBAttractSC = arr[iCounter];
                    iCounter++;
                    msrOO.IBAttractLen = arr[iCounter];
                    iCounter++;
                    msrOO.IBRemoveSC = arr[iCounter];
                    iCounter++;
                    msrOO.IBRemoveLen = arr[iCounter];
                    iCounter++;
                    msrOO.ISOTK1SC = arr[iCounter];
                    iCounter++;
                    msrOO.ISOTK1Len = arr[iCounter];
                    iCounter++;
                    msrOO.ISOTK2SC = arr[iCounter];
                    iCounter++;
                    msrOO.ISOTK2Len = arr[iCounter];
                    iCounter++;
                    msrOO.ISOTK3SC = arr[iCounter];
                    iCounter++;
                    msrOO.ISOTK3Len = arr[iCounter];
                    iCounter++;
                    msrOO.AAMVATK1SC = arr[iCounter];
                    iCounter++;
                    msrOO.AAMVATK1Len = arr[iCounter];
                    iCounter++;
                    msrOO.AAMVATK2SC = arr[iCounter];
                    iCounter++;
                    msrOO.AAMVATK2Len = arr[iCounter];
                    iCounter++;
                    msrOO.AAMVATK3SC = arr[iCounter];
                    iCounter++;
                    msrOO.AAMVATK3Len = arr[iCounter];
                    iCounter++;
                    msrOO.JISSC = arr[iCounter];
                    iCounter++;
                    msrOO.JISLen = arr[iCounter];
                    iCounter++;
                    blresult = true;
                }
            }
            return blresult;
        }

        /// <summary>
        /// Sends the loaded command and turns the reply into text; blGetFeatureByteTransSymbo
        /// chooses symbol conversion over plain ASCII.
        /// </summary>
        private bool ImmediateCommand(SpecifiedHidUsbDevice oUsb, bool blGetFeatureByteTransSymbo, out string sOut)
        {
            bool blresult = false;
            sOut = string.Empty;
            if (oUsb.ConnectStatus && m_oSetfeature != null && oUsb.SetFeature(m_oSetfeature.Buffer))
            {
                blresult = ReplaceGetFeatureWithSymbol(oUsb.GetFeature(), blGetFeatureByteTransSymbo, out sOut);
            }
            return blresult;
        }

        /// <summary>
        /// Turns a get-feature reply into text. GetCmdInfo, given the command code at byte 1,
        /// supplies the offset of the length byte and the offset where the value starts. The method
        /// returns true even when the value is empty; a null reply or a failed byte-to-symbol
        /// conversion gives false.
        /// </summary>
        private bool ReplaceGetFeatureWithSymbol(byte[] arrbGetfea, bool blTransSymbo, out string sFeatureStr)
        {
            int iValuePosition = -1;
            int iCMDPosition = -1;
            int iStartPosition = -1;
            int iValueLen = -1;
            int iCounter = 0;
            bool blresult = false;
            sFeatureStr = string.Empty;
            if (arrbGetfea == null)
            {
                return false;
            }
            // Byte 1 of the reply is read as the command code, so the reply must have at least two
            // bytes.
            m_KBCmd.GetCmdInfo(arrbGetfea[1], out iCMDPosition, out iValuePosition, out iStartPosition);
            if (iValuePosition >= 0)
            {
                // Example: if GetCmdInfo gives the length at offset 3 and the start at 4, a reply
                // whose byte 3 is 5 yields the 5 bytes from offset 4.
                iValueLen = arrbGetfea[iValuePosition];
            }
            iCounter = 0;
            for (int i = iStartPosition; i < arrbGetfea.Length; i++)
            {
                if (arrbGetfea[i] == 0xFF)
                {
                    iCounter++;
                }
                // Thirty 0xFF bytes counted from the start offset end the parse with true and an
                // empty string, the same outcome as a zero length.
                if (iCounter >= 30)
                {
                    return true;
                }
                i++;
            }
            // A length of zero, or no length offset from GetCmdInfo, leaves sFeatureStr empty and
            // gives true; a failed ByteArrayTransString gives false.
            blresult = true;
            if (iValueLen > 0 && iStartPosition > -1)
            {
                if (blTransSymbo)
                {
                    blresult = m_sbt.ByteArrayTransString(arrbGetfea, iStartPosition, iValueLen, out sFeatureStr);
                }
                else
                {
                    // Plain ASCII decoding turns bytes above 0x7F into '?'.
                    sFeatureStr = System.Text.Encoding.ASCII.GetString(arrbGetfea, iStartPosition, iValueLen);
                }
            }
            arrbGetfea = null;
            return blresult;
        }

        /// <summary>
        /// Reads byte 0 as the report id, byte 1 as the command code and byte 2 as a fixed value.
        /// Bytes 3 to 5 are the mode, power and buzzer flags, each true when nonzero, so the reply
        /// needs at least six bytes.
        /// </summary>
        private bool ImmediateCommand(SpecifiedHidUsbDevice oUsb, out stModeReadBeep mrb)
        {
            bool blresult = false;
            int iCounter = 0;
            mrb = new stModeReadBeep();
            if (oUsb.ConnectStatus && m_oSetfeature != null && oUsb.SetFeature(m_oSetfeature.Buffer))
            {
                byte[] arrGF = oUsb.GetFeature();
                if (arrGF != null)
                {
                    mrb.RptID = arrGF[iCounter];
                    iCounter++;
                    mrb.CmdCode = arrGF[iCounter];
                    iCounter++;
                    mrb.Fixed = arrGF[iCounter];
                    iCounter++;
                    mrb.blMode = Convert.ToBoolean(arrGF[iCounter]);
                    iCounter++;
                    mrb.blPower = Convert.ToBoolean(arrGF[iCounter]);
                    iCounter++;
                    mrb.blBeep = Convert.ToBoolean(arrGF[iCounter]);
                    iCounter++;
                    blresult = true;
                }
            }
            return blresult;
        }
    }
}
