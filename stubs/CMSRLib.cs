// Stand-in for CMSRLib, the reader maker's command library, which no registry serves. It holds
// only the members that src/ calls, written from those callers: each CMD_* method builds the bytes
// of one reader command (byte 0 the report ID, byte 1 a command code of this stand-in's own, then
// the payload), and GetCmdInfo tells where a reply keeps its code, length and value.
using System;

namespace CMSRLib
{
    /// <summary>
    /// The output-mode settings, in the order the reader sends and takes them after RptID, CmdCode
    /// and Fixed.
    /// </summary>
    public struct stMSROutputDetail
    {
        public byte RptID, CmdCode, Fixed;
        public byte TK1Decode, TK2Decode, TK3Decode;
        public char ISOTK1SS, ISOTK1ES, ISOTK2SS, ISOTK2ES, ISOTK3SS, ISOTK3ES;
        public byte OutputOrder;
        public char AAMVATK1SS, AAMVATK1ES, AAMVATK2SS, AAMVATK2ES, AAMVATK3SS, AAMVATK3ES;
        public char JISSS, JISES, IBSS, IBES;
        public byte IBAttachOutputOrder, IBRemoveOutputOrder;
        public byte IBAttractSC, IBAttractLen, IBRemoveSC, IBRemoveLen;
        public byte ISOTK1SC, ISOTK1Len, ISOTK2SC, ISOTK2Len, ISOTK3SC, ISOTK3Len;
        public byte AAMVATK1SC, AAMVATK1Len, AAMVATK2SC, AAMVATK2Len, AAMVATK3SC, AAMVATK3Len;
        public byte JISSC, JISLen;
    }

    public struct stModeReadBeep
    {
        public byte RptID, CmdCode, Fixed;
        public bool blMode, blPower, blBeep;
    }

    public class CMsrKeyboardModeCmd
    {
        public const byte REPORT_ID = 0x01;
        public const byte GET_FIRMWARE_VERSION = 0x01;
        public const byte GET_PACKAGE_PREFIX = 0x02;
        public const byte GET_OUTPUT_MODE = 0x03;
        public const byte SET_OUTPUT_MODE = 0x04;
        public const byte GET_MODE_READER_BUZZER = 0x05;
        public const byte SET_MODE_READER_BUZZER = 0x06;
        public const byte SET_LANGUAGE_KEY_MAP = 0x07;
        // The 31 strings, in the order Update sends them, take the codes 0x10 to 0x2E.
        public const byte SET_STRING_FIRST = 0x10;
        public const int STRING_NUM = 31;
        public const int OUTPUT_MODE_LEN = 40;
        public const int KEY_MAP_PART_LEN = 128;

        private byte[] Cmd(byte bCode, params byte[] arrbPayload)
        {
            byte[] arrbCmd = new byte[2 + arrbPayload.Length];
            arrbCmd[0] = REPORT_ID;
            arrbCmd[1] = bCode;
            Array.Copy(arrbPayload, 0, arrbCmd, 2, arrbPayload.Length);
            return arrbCmd;
        }

        /// <summary>
        /// A string command: its length, then its ASCII bytes.
        /// </summary>
        private byte[] StringCmd(int iSlot, string sValue)
        {
            byte[] arrbText = System.Text.Encoding.ASCII.GetBytes(sValue);
            byte[] arrbPayload = new byte[1 + arrbText.Length];
            arrbPayload[0] = (byte)arrbText.Length;
            arrbText.CopyTo(arrbPayload, 1);
            return Cmd((byte)(SET_STRING_FIRST + iSlot), arrbPayload);
        }

        public byte[] CMD_getFirmwareVersion() { return Cmd(GET_FIRMWARE_VERSION); }
        public byte[] CMD_getPackagePrefix() { return Cmd(GET_PACKAGE_PREFIX); }
        public byte[] CMD_getMSROutputMode() { return Cmd(GET_OUTPUT_MODE); }
        public byte[] CMD_getModeReaderBuzzer() { return Cmd(GET_MODE_READER_BUZZER); }

        public byte[] CMD_setModeReaderBuzzer(bool blMode, bool blPower, bool blBeep)
        {
            return Cmd(SET_MODE_READER_BUZZER, Convert.ToByte(blMode), Convert.ToByte(blPower), Convert.ToByte(blBeep));
        }

        /// <summary>
        /// One 128-byte part (0 to 3) of the 512-byte key map, after its part number.
        /// </summary>
        public byte[] CMD_setLanguageKeyMap(byte[] arrbKeyMap, byte bPart)
        {
            byte[] arrbPayload = new byte[1 + KEY_MAP_PART_LEN];
            arrbPayload[0] = bPart;
            Array.Copy(arrbKeyMap, bPart * KEY_MAP_PART_LEN, arrbPayload, 1, KEY_MAP_PART_LEN);
            return Cmd(SET_LANGUAGE_KEY_MAP, arrbPayload);
        }

        public byte[] CMD_setMSROutputMode(stMSROutputDetail o)
        {
            return Cmd(SET_OUTPUT_MODE, o.TK1Decode, o.TK2Decode, o.TK3Decode,
                (byte)o.ISOTK1SS, (byte)o.ISOTK1ES, (byte)o.ISOTK2SS, (byte)o.ISOTK2ES, (byte)o.ISOTK3SS, (byte)o.ISOTK3ES,
                o.OutputOrder,
                (byte)o.AAMVATK1SS, (byte)o.AAMVATK1ES, (byte)o.AAMVATK2SS, (byte)o.AAMVATK2ES, (byte)o.AAMVATK3SS, (byte)o.AAMVATK3ES,
                (byte)o.JISSS, (byte)o.JISES, (byte)o.IBSS, (byte)o.IBES,
                o.IBAttachOutputOrder, o.IBRemoveOutputOrder,
                o.IBAttractSC, o.IBAttractLen, o.IBRemoveSC, o.IBRemoveLen,
                o.ISOTK1SC, o.ISOTK1Len, o.ISOTK2SC, o.ISOTK2Len, o.ISOTK3SC, o.ISOTK3Len,
                o.AAMVATK1SC, o.AAMVATK1Len, o.AAMVATK2SC, o.AAMVATK2Len, o.AAMVATK3SC, o.AAMVATK3Len,
                o.JISSC, o.JISLen);
        }

        public byte[] CMD_SetPackagePrefix(string s) { return StringCmd(0, s); }
        public byte[] CMD_SetPackageSuffix(string s) { return StringCmd(1, s); }
        public byte[] CMD_SetPrefixTK1(string s) { return StringCmd(2, s); }
        public byte[] CMD_SetSuffixTK1(string s) { return StringCmd(3, s); }
        public byte[] CMD_SetPrefixTK2(string s) { return StringCmd(4, s); }
        public byte[] CMD_SetSuffixTK2(string s) { return StringCmd(5, s); }
        public byte[] CMD_SetPrefixTK3(string s) { return StringCmd(6, s); }
        public byte[] CMD_SetSuffixTK3(string s) { return StringCmd(7, s); }
        public byte[] CMD_SetSuccessPrefix(string s) { return StringCmd(8, s); }
        public byte[] CMD_SetFailurePrefix(string s) { return StringCmd(9, s); }
        public byte[] CMD_SetTK1Err(string s) { return StringCmd(10, s); }
        public byte[] CMD_SetTK2Err(string s) { return StringCmd(11, s); }
        public byte[] CMD_SetTK3Err(string s) { return StringCmd(12, s); }
        public byte[] CMD_SetJISPrefix(string s) { return StringCmd(13, s); }
        public byte[] CMD_SetJISSuffix(string s) { return StringCmd(14, s); }
        public byte[] CMD_SetAAMVAPrefixTK1(string s) { return StringCmd(15, s); }
        public byte[] CMD_SetAAMVASuffixTK1(string s) { return StringCmd(16, s); }
        public byte[] CMD_SetAAMVAPrefixTK2(string s) { return StringCmd(17, s); }
        public byte[] CMD_SetAAMVASuffixTK2(string s) { return StringCmd(18, s); }
        public byte[] CMD_SetAAMVAPrefixTK3(string s) { return StringCmd(19, s); }
        public byte[] CMD_SetAAMVASuffixTK3(string s) { return StringCmd(20, s); }
        public byte[] CMD_SetIButtonAttachPrefix(string s) { return StringCmd(21, s); }
        public byte[] CMD_SetIButtonAttachSuffix(string s) { return StringCmd(22, s); }
        public byte[] CMD_SetJIS2Err(string s) { return StringCmd(23, s); }
        public byte[] CMD_SetAAMVATK1Err(string s) { return StringCmd(24, s); }
        public byte[] CMD_SetAAMVATK2Err(string s) { return StringCmd(25, s); }
        public byte[] CMD_SetAAMVATK3Err(string s) { return StringCmd(26, s); }
        public byte[] CMD_SetIButtonAttachErr(string s) { return StringCmd(27, s); }
        public byte[] CMD_SetIButtonRemoveErr(string s) { return StringCmd(28, s); }
        public byte[] CMD_SetIButtonRemovePrefix(string s) { return StringCmd(29, s); }
        public byte[] CMD_SetIButtonRemoveSuffix(string s) { return StringCmd(30, s); }

        /// <summary>
        /// For a reply whose byte 1 is bCode: where the code, the length byte and the value stand.
        /// The firmware version and the strings carry a length; other replies give -1 for both.
        /// </summary>
        public void GetCmdInfo(byte bCode, out int iCmdPos, out int iLenPos, out int iStartPos)
        {
            iCmdPos = 1;
            iLenPos = -1;
            iStartPos = -1;
            if (bCode == GET_FIRMWARE_VERSION || (bCode >= SET_STRING_FIRST && bCode < SET_STRING_FIRST + STRING_NUM))
            {
                iLenPos = 2;
                iStartPos = 3;
            }
        }
    }
}
