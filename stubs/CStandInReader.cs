// Stand-in reader: takes the place of the USB magnetic-stripe reader, a device that is not rebuilt
// here. One reader, plugged in from the start in KB mode with power and beep on. It keeps what it
// is sent for as long as the program runs (what was never set reads back as erased flash, 0xFF),
// answers the get commands, re-enumerates under the other product ID on a mode change, and in HID
// mode sends each line appended to the file that MSR_SWIPE_FILE names as one card swipe.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CMSRLib;

namespace CUSBLib
{
    internal class CStandInReader
    {
        public const string VENDOR_ID = "1234";
        public const string KB_PRODUCT_ID = "A001";
        public const string HID_PRODUCT_ID = "A002";
        public const string FIRMWARE_VERSION = "V1.00";
        public const string SWIPE_FILE_VARIABLE = "MSR_SWIPE_FILE";
        // Long enough for a key-map part: report ID, code, part number and 128 bytes.
        public const int FEATURE_REPORT_LEN = 3 + CMsrKeyboardModeCmd.KEY_MAP_PART_LEN;
        private const byte ERASED = 0xFF;
        private static readonly byte[] VERSION_BYTES = Encoding.ASCII.GetBytes(FIRMWARE_VERSION);

        public static readonly CStandInReader Reader = new CStandInReader();

        private bool m_blKbMode = true;
        private bool m_blPower = true;
        private bool m_blBeep = true;
        private byte[][] m_arrbStrings = new byte[CMsrKeyboardModeCmd.STRING_NUM][];
        private byte[] m_arrbOutputMode = Erased(CMsrKeyboardModeCmd.OUTPUT_MODE_LEN);
        private byte[] m_arrbKeyMap = Erased(4 * CMsrKeyboardModeCmd.KEY_MAP_PART_LEN);
        private Queue<byte[]> m_qReplies = new Queue<byte[]>();
        private string m_sSwipeFile;
        private long m_lSwipeOffset;

        private CStandInReader()
        {
            for (int i = 0; i < m_arrbStrings.Length; i++)
            {
                m_arrbStrings[i] = Erased(FEATURE_REPORT_LEN - 2);
            }
            m_sSwipeFile = Environment.GetEnvironmentVariable(SWIPE_FILE_VARIABLE);
            if (!string.IsNullOrEmpty(m_sSwipeFile) && File.Exists(m_sSwipeFile))
            {
                m_lSwipeOffset = new FileInfo(m_sSwipeFile).Length;
            }
        }

        private static byte[] Erased(int iLen)
        {
            byte[] arrb = new byte[iLen];
            for (int i = 0; i < iLen; i++)
            {
                arrb[i] = ERASED;
            }
            return arrb;
        }

        private static byte[] Slice(byte[] arrb, int iStart, int iLen)
        {
            byte[] arrbPart = new byte[iLen];
            Array.Copy(arrb, iStart, arrbPart, 0, iLen);
            return arrbPart;
        }

        /// <summary>
        /// True for the reader's vendor ID with the product ID of its current mode.
        /// </summary>
        public bool Answers(string sVid, string sPid)
        {
            string sModePid = m_blKbMode ? KB_PRODUCT_ID : HID_PRODUCT_ID;

            return !string.IsNullOrEmpty(sVid) && !string.IsNullOrEmpty(sPid)
                && Convert.ToInt32(sVid, 16) == Convert.ToInt32(VENDOR_ID, 16)
                && Convert.ToInt32(sPid, 16) == Convert.ToInt32(sModePid, 16);
        }

        /// <summary>
        /// A reply feature report: report ID, code, then the bytes given, zero-padded.
        /// </summary>
        private void Reply(byte bCode, params byte[][] arrbParts)
        {
            byte[] arrbReply = new byte[FEATURE_REPORT_LEN];
            int iPos = 2;

            arrbReply[0] = CMsrKeyboardModeCmd.REPORT_ID;
            arrbReply[1] = bCode;
            foreach (byte[] arrbPart in arrbParts)
            {
                Array.Copy(arrbPart, 0, arrbReply, iPos, arrbPart.Length);
                iPos += arrbPart.Length;
            }
            m_qReplies.Enqueue(arrbReply);
        }

        /// <summary>
        /// Carries out one command. False for a report it does not know.
        /// </summary>
        public bool SetFeature(byte[] arrbCmd)
        {
            byte bCode = arrbCmd[1];
            int iSlot = bCode - CMsrKeyboardModeCmd.SET_STRING_FIRST;

            if (arrbCmd[0] != CMsrKeyboardModeCmd.REPORT_ID)
            {
                return false;
            }
            m_qReplies.Clear();
            switch (bCode)
            {
                case CMsrKeyboardModeCmd.GET_FIRMWARE_VERSION:
                    Reply(bCode, new byte[] { (byte)VERSION_BYTES.Length }, VERSION_BYTES);
                    break;
                case CMsrKeyboardModeCmd.GET_PACKAGE_PREFIX:
                    for (int i = 0; i < m_arrbStrings.Length; i++)
                    {
                        Reply((byte)(CMsrKeyboardModeCmd.SET_STRING_FIRST + i), m_arrbStrings[i]);
                    }
                    break;
                case CMsrKeyboardModeCmd.GET_OUTPUT_MODE:
                    Reply(bCode, new byte[] { 0x00 }, m_arrbOutputMode);
                    break;
                case CMsrKeyboardModeCmd.SET_OUTPUT_MODE:
                    m_arrbOutputMode = Slice(arrbCmd, 2, CMsrKeyboardModeCmd.OUTPUT_MODE_LEN);
                    break;
                case CMsrKeyboardModeCmd.GET_MODE_READER_BUZZER:
                    Reply(bCode, new byte[] { 0x00, Convert.ToByte(m_blKbMode), Convert.ToByte(m_blPower), Convert.ToByte(m_blBeep) });
                    break;
                case CMsrKeyboardModeCmd.SET_MODE_READER_BUZZER:
                    // A new mode re-enumerates the reader under that mode's product ID.
                    m_blKbMode = arrbCmd[2] != 0;
                    m_blPower = arrbCmd[3] != 0;
                    m_blBeep = arrbCmd[4] != 0;
                    break;
                case CMsrKeyboardModeCmd.SET_LANGUAGE_KEY_MAP:
                    if (arrbCmd[2] > 3)
                    {
                        return false;
                    }
                    Array.Copy(arrbCmd, 3, m_arrbKeyMap, arrbCmd[2] * CMsrKeyboardModeCmd.KEY_MAP_PART_LEN, CMsrKeyboardModeCmd.KEY_MAP_PART_LEN);
                    break;
                default:
                    if (iSlot < 0 || iSlot >= m_arrbStrings.Length)
                    {
                        return false;
                    }
                    m_arrbStrings[iSlot] = Slice(arrbCmd, 2, 1 + arrbCmd[2]);
                    break;
            }
            return true;
        }

        public byte[] GetFeature()
        {
            if (m_qReplies.Count == 0)
            {
                return null;
            }
            return m_qReplies.Dequeue();
        }

        /// <summary>
        /// The swipes appended to the swipe file since the last call, one input report each: the
        /// report ID, the line with CR LF, and a closing zero. In KB mode the reader types swipes
        /// as keystrokes instead, so none is returned.
        /// </summary>
        public List<byte[]> ReadInputReports()
        {
            List<byte[]> lstReports = new List<byte[]>();
            string sNew = string.Empty;
            int iEnd = 0;

            if (string.IsNullOrEmpty(m_sSwipeFile) || !File.Exists(m_sSwipeFile))
            {
                return lstReports;
            }
            using (FileStream fs = new FileStream(m_sSwipeFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                fs.Seek(m_lSwipeOffset, SeekOrigin.Begin);
                sNew = new StreamReader(fs, Encoding.ASCII).ReadToEnd();
            }
            iEnd = sNew.LastIndexOf('\n') + 1;
            m_lSwipeOffset += iEnd;
            foreach (string sLine in sNew.Substring(0, iEnd).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!m_blKbMode)
                {
                    byte[] arrbLine = Encoding.ASCII.GetBytes(sLine + "\r\n");
                    byte[] arrbReport = new byte[arrbLine.Length + 2];
                    arrbReport[0] = CMsrKeyboardModeCmd.REPORT_ID;
                    arrbLine.CopyTo(arrbReport, 1);
                    lstReports.Add(arrbReport);
                }
            }
            return lstReports;
        }
    }
}
