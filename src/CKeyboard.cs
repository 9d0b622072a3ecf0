/*
 * Builds a lookup table from on-screen key numbers to the text each key stands for: plain
 * characters such as "q", or tags in angle brackets such as "<Enter>". The constructor fills slots
 * in a fixed order. A derived layout such as CKbd_Japan then overwrites or adds slots through
 * setKeyData, and callers read a slot with KeyData.
 */
using System;

namespace USBMSR_Utility
{
    class CKeyboard
    {
        /// <summary>
        /// 255 slots indexed by key number; the constructor fills 0 to 120 and leaves 121 to 254
        /// null until a derived layout sets them.
        /// </summary>
        private string[] m_arrKey;

        public CKeyboard()
        {
            Int32 i=0;
            m_arrKey = new string[255];
            // Leaves every slot null, so a slot that is never assigned reads back as null from
            // KeyData, not as an empty string.
            Array.Clear(m_arrKey, 0, m_arrKey.Length);

            // Each assignment takes the next index, so a key's number is its position in this
            // list: Esc is 0, F1 to F12 are 1 to 12, and "`" lands at 13. Inserting or removing a
            // line shifts every later number, and CKbd_Japan overwrites fixed indices such as 25
            // for "=" and 38 for "[".
            m_arrKey[i++]="<Esc>";
            m_arrKey[i++] = "<F1>";
            m_arrKey[i++] = "<F2>";
            m_arrKey[i++] = "<F3>";
            m_arrKey[i++] = "<F4>";
            m_arrKey[i++] = "<F5>";
            m_arrKey[i++] = "<F6>";
            m_arrKey[i++] = "<F7>";
            m_arrKey[i++] = "<F8>";
            m_arrKey[i++] = "<F9>";
            m_arrKey[i++] = "<F10>";
            m_arrKey[i++] = "<F11>";
            m_arrKey[i++] = "<F12>";

            m_arrKey[i++] = "`";
            m_arrKey[i++] = "1";
            m_arrKey[i++] = "2";
            m_arrKey[i++] = "3";
            m_arrKey[i++] = "4";
            m_arrKey[i++] = "5";
            m_arrKey[i++] = "6";
            m_arrKey[i++] = "7";
            m_arrKey[i++] = "8";
            m_arrKey[i++] = "9";
            m_arrKey[i++] = "0";
            m_arrKey[i++] = "-";
            m_arrKey[i++] = "=";
            m_arrKey[i++] = "<BackSpace>";

            m_arrKey[i++] = "<Tab>";
            m_arrKey[i++] = "q";
            m_arrKey[i++] = "w";
            m_arrKey[i++] = "e";
            m_arrKey[i++] = "r";
            m_arrKey[i++] = "t";
            m_arrKey[i++] = "y";
            m_arrKey[i++] = "u";
            m_arrKey[i++] = "i";
            m_arrKey[i++] = "o";
            m_arrKey[i++] = "p";
            m_arrKey[i++] = "[";
            m_arrKey[i++] = "]";
            m_arrKey[i++] = "\\";

            m_arrKey[i++] = "<CapsLock>";
            m_arrKey[i++] = "a";
            m_arrKey[i++] = "s";
            m_arrKey[i++] = "d";
            m_arrKey[i++] = "f";
            m_arrKey[i++] = "g";
            m_arrKey[i++] = "h";
            m_arrKey[i++] = "j";
            m_arrKey[i++] = "k";
            m_arrKey[i++] = "l";
            m_arrKey[i++] = ";";
            m_arrKey[i++] = "'";
            m_arrKey[i++] = "<Enter>";

            m_arrKey[i++] = "<LShift>";
            m_arrKey[i++] = "z";
            m_arrKey[i++] = "x";
            m_arrKey[i++] = "c";
            m_arrKey[i++] = "v";
            m_arrKey[i++] = "b";
            m_arrKey[i++] = "n";
            m_arrKey[i++] = "m";
            m_arrKey[i++] = ",";
            m_arrKey[i++] = ".";
            m_arrKey[i++] = "/";
            m_arrKey[i++] = "<RShift>";


            // The modifier row runs from <LCtrl> at 66 to <RCtrl> at 73.
            m_arrKey[i++] = "<LCtrl>";
            m_arrKey[i++] = "<LGUI>";
            m_arrKey[i++] = "<LAlt>";
            m_arrKey[i++] = "<SpaceBar>";
            m_arrKey[i++] = "<RAlt>";
            m_arrKey[i++] = "<RGUI>";
            m_arrKey[i++] = "<App>";
            m_arrKey[i++] = "<RCtrl>";

            m_arrKey[i++] = "<PrintScreenSysRq>";
            m_arrKey[i++] = "<ScrollLock>";
            m_arrKey[i++] = "<PauseBreak>";
            m_arrKey[i++] = "<Insert>";
            m_arrKey[i++] = "<Home>";
            m_arrKey[i++] = "<PageUp>";
            m_arrKey[i++] = "<Delete>";
            m_arrKey[i++] = "<End>";
            m_arrKey[i++] = "<PageDown>";
            m_arrKey[i++] = "<UpArrow>";
            m_arrKey[i++] = "<LeftArrow>";
            m_arrKey[i++] = "<DownArrow>";
            m_arrKey[i++] = "<RightArrow>";


            // The numeric pad occupies 87 to 103.
            m_arrKey[i++] = "<NumLock>";
            m_arrKey[i++] = "<Pad/>";
            m_arrKey[i++] = "<Pad*>";
            m_arrKey[i++] = "<Pad->";
            m_arrKey[i++] = "<Pad7>";
            m_arrKey[i++] = "<Pad8>";
            m_arrKey[i++] = "<Pad9>";
            m_arrKey[i++] = "<Pad+>";
            m_arrKey[i++] = "<Pad4>";
            m_arrKey[i++] = "<Pad5>";
            m_arrKey[i++] = "<Pad6>";
            m_arrKey[i++] = "<Pad1>";
            m_arrKey[i++] = "<Pad2>";
            m_arrKey[i++] = "<Pad3>";
            m_arrKey[i++] = "<PadEnter>";
            m_arrKey[i++] = "<Pad0>";
            m_arrKey[i++] = "<Pad.>";

            // <LayerLock> is 104 and this second <App> is 105, the slot CKbd_Japan turns into
            // <Yen>; F13 to F24 follow at 106 to 117.
            m_arrKey[i++] = "<LayerLock>";
            m_arrKey[i++] = "<App>";
            m_arrKey[i++] = "<F13>";
            m_arrKey[i++] = "<F14>";
            m_arrKey[i++] = "<F15>";
            m_arrKey[i++] = "<F16>";
            m_arrKey[i++] = "<F17>";
            m_arrKey[i++] = "<F18>";
            m_arrKey[i++] = "<F19>";
            m_arrKey[i++] = "<F20>";
            m_arrKey[i++] = "<F21>";
            m_arrKey[i++] = "<F22>";
            m_arrKey[i++] = "<F23>";
            m_arrKey[i++] = "<F24>";
            m_arrKey[i++] = "<Delay100ms>";
            m_arrKey[i++] = "<Delay1s>";
            // Last base entry, at 120; CKbd_Japan adds its own keys from 121 on.
            m_arrKey[i++] = "<->";

 
        }

        /// <summary>
        /// Overwrites one slot and returns true; an index below 0 or above 254 leaves the table
        /// unchanged and returns false. Protected, so only this class and its subclasses change
        /// entries.
        /// </summary>
        protected bool setKeyData(int index,string sKeyData)
        {
            bool bl_result = false;


            if ((index >= 0) && (index < m_arrKey.Length))
            {
                m_arrKey[index] = sKeyData;
                bl_result = true;
            }
            else
            {
                bl_result = false;
            }


            return bl_result;
        }

        /// <summary>
        /// Returns the text for a key number, string.Empty for an index outside 0 to 254, and null
        /// for an in-range slot that was never set, such as 200 in the base layout.
        /// </summary>
        public string KeyData(int index)
        {
            
            if ((index < 0) || (index >= m_arrKey.Length))
            {
                return string.Empty;
            }
            else
            {
                return m_arrKey[index];
            }
        }
    }
}
