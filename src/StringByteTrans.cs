/*
 * Converts byte buffers to display strings and back, swapping up to two registered byte values for
 * symbol strings. All ByteArrayTransString overloads end in the start-and-length version. That
 * version ASCII-decodes the slice, collapses CRLF to CR, then maps each byte through
 * ReplaceWithString. The overload without a length first finds the field's end at the first zero
 * byte. ReplaceWithByte reverses the symbol mapping and turns a symbol registered for 0x0D back
 * into CRLF. Both directions read the same replacement table, so mappings must be added before
 * converting.
 */
using System;
using System.Text;

namespace USBMSR_Utility 
{
    class StringByteTrans
    {
        /// <summary>
        /// Parallel to m_arrReplaceByteStr: entry i pairs this byte with that symbol.
        /// </summary>
        private byte[] m_arrReplaceByteVal;
        private string[] m_arrReplaceByteStr;
        /// <summary>
        /// Slots left in the table; it counts down from two as mappings are added.
        /// </summary>
        protected int m_CanReplaceByteNum;
        /// <summary>
        /// Number of filled entries, which is also the next free index.
        /// </summary>
        private int m_iReplAryOffset;

        public StringByteTrans() 
        {
            m_iReplAryOffset = 0;

            m_CanReplaceByteNum = 2;
            m_arrReplaceByteVal = new byte[m_CanReplaceByteNum];
            m_arrReplaceByteStr = new string[m_CanReplaceByteNum];
        }

        /// <summary>
        /// Returns false once both slots are used. Duplicate bytes are accepted, but lookups stop
        /// at the first match, so the earlier mapping wins.
        /// </summary>
        public bool AddReplaceByteWithString(byte bReplaceByte, string Symbol) 
        {
            if (m_CanReplaceByteNum > 0) 
            {
                m_arrReplaceByteStr[m_iReplAryOffset] = Symbol;
                m_arrReplaceByteVal[m_iReplAryOffset] = bReplaceByte;
                m_iReplAryOffset++;
                m_CanReplaceByteNum--;

                return true;
            }
            return false;
        }

        public bool ByteArrayTransString(byte[] arrData, out string outStr) 
        {
            if (arrData!=null)
            {
                return ByteArrayTransString(arrData, 0, arrData.Length, out outStr);
            }
            outStr = null;
            return false;
        }

        public bool ByteArrayTransString(byte[] arrData, int startIdx, int iLen, out string outStr)
        {
            int endIdx = -1;
            string sTrans = string.Empty;
            byte[] arrTransByte = null;

            outStr = string.Empty;

            if (arrData == null)
            {
                return false;
            }

            if (startIdx > 0)
            {
                endIdx = startIdx + iLen - 1;
            }

            // Out-of-range slices yield null here, so the loop is skipped and the method still
            // returns true with an empty string. Example: bytes 'A',0x0D,0x0A,'B' become the three
            // bytes 'A',0x0D,'B', indexed from zero.
            arrTransByte = NewLine2ByteTrans1ByteStr(arrData, startIdx, iLen);
            if (arrTransByte != null)
            {
                endIdx = arrTransByte.Length - 1;
                startIdx = 0;
            }
            else
            {
                endIdx = -1;
                startIdx = 0;
            }

            for (int i = startIdx; i <= endIdx; i++)
            {
                sTrans = ReplaceWithString(arrTransByte[i]);
                outStr = outStr + sTrans;
            }

            arrTransByte = null;

            return true;
        }

        private byte[] NewLine2ByteTrans1ByteStr(byte[] arrData, int start, int iLen)
        {
            string sTmpStr = string.Empty;
            int iEnd = 0;
            iEnd = start + iLen;
            if(iEnd <= arrData.Length)
            {
                // ASCII decoding turns bytes above 0x7F into '?', so they cannot be restored
                // later.
                sTmpStr = Encoding.ASCII.GetString(arrData, start, iLen);
                sTmpStr = sTmpStr.Replace("\r\n", "\r");
                return Encoding.ASCII.GetBytes(sTmpStr);
            }

            return null;
        }

        public bool ByteArrayTransString(byte[] arrData, int startIdx, out string outStr) 
        {
            int endIdx = -1;
            int iSize = arrData.Length;
            int iEndFlag = 0;
            outStr = string.Empty;

            if (startIdx < 0 || startIdx >= iSize)
            {
                return false;
            }
            
            // Scanning stops at the third 0x00; only the first zero sets the end, one byte before
            // it. A zero right at startIdx keeps endIdx equal to startIdx and means an empty field.
            for (int i = startIdx;i<iSize; i++) 
            {
                if (arrData[i] == 0x00) 
                {
                    if (endIdx == -1) 
                    {
                        endIdx = i;
                        if (i > startIdx)
                        {
                            endIdx--;
                        }
                    }
                    iEndFlag++;
                }
                if (iEndFlag == 3)
                {
                    break;
                }
            }
            if (endIdx == -1)
            {
                endIdx = iSize - 1;
            }
            // A zero at endIdx means the field starts with zero, so the length is 0. Example:
            // "AB\0" from index 0 gives endIdx 1 and length 2, producing "AB". Without any zero,
            // the field runs to the buffer's end.
            return ByteArrayTransString(arrData, startIdx, (arrData[endIdx] == 0x00) ? 0 : endIdx - startIdx + 1, out outStr);
        }

        /// <summary>
        /// Linear search of the filled entries in registration order. An unmapped byte becomes its
        /// single ASCII character.
        /// </summary>
        public string ReplaceWithString(byte bval) 
        {
            for (int i = 0; i < m_iReplAryOffset; i++) 
            {
                if (bval == m_arrReplaceByteVal[i]) 
                {
                    return m_arrReplaceByteStr[i];
                }
            }
            return Encoding.ASCII.GetString(new byte[] { bval });
        }

        /// <summary>
        /// Each registered symbol found anywhere in the string is replaced at every occurrence, in
        /// registration order. If one symbol contains another, the order decides the result.
        /// </summary>
        public string ReplaceWithByte(string sStr) 
        {
            string str_bak = string.Empty;
            string str_Trans =string.Empty;
            int iPos = -1;
            str_Trans = sStr;

            for(int i=0;i<m_iReplAryOffset;i++)
            {
                iPos = sStr.IndexOf(m_arrReplaceByteStr[i], 0);
                if (iPos> -1)
                {
                    // CR is expanded to CRLF, undoing the collapse done when bytes were turned
                    // into text.
                    if(m_arrReplaceByteVal[i]==0x0D)
                    {
                        str_bak = "\r\n";
                    }
                    else
                    {
                        str_bak =Convert.ToChar(m_arrReplaceByteVal[i]).ToString();
                    }
                    
                    sStr = str_Trans.Replace(m_arrReplaceByteStr[i], str_bak);
                }  
                str_Trans = sStr;
            }
            return str_Trans;
        }

        /// <summary>
        /// Passing through ASCII replaces any non-ASCII character with '?'. Otherwise the text
        /// comes back unchanged.
        /// </summary>
        private string AscTransUnicode(string sAscSrc) 
        {
            Encoding ascii = Encoding.ASCII;
            Encoding unicode = Encoding.Unicode;
            byte[] AscBytes = ascii.GetBytes(sAscSrc);
            byte[] UnicodeByte = Encoding.Convert(ascii, unicode, AscBytes);
            char[] uniChars = new char[unicode.GetCharCount(UnicodeByte, 0, UnicodeByte.Length)];
            unicode.GetChars(UnicodeByte, 0, UnicodeByte.Length, uniChars, 0);
            string sUnicData = new string(uniChars); 
            return sUnicData;
        }
        /// <summary>
        /// The reverse path gives the same '?' substitution for characters outside ASCII.
        /// </summary>
        private string UnicodeTransAsc(string sUnicSrc) 
        {
            Encoding ascii = Encoding.ASCII;
            Encoding unicode = Encoding.Unicode;
            byte[] unicodeBytes = unicode.GetBytes(sUnicSrc);
            byte[] ascBytes = Encoding.Convert(unicode, ascii, unicodeBytes);
            char[] chars = new char[ascii.GetCharCount(ascBytes, 0, ascBytes.Length)];
            ascii.GetChars(ascBytes, 0, ascBytes.Length, chars, 0);
            string sAscData = new string(chars);
            return sAscData;
        }
    }
}
