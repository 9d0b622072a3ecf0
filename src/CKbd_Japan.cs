namespace USBMSR_Utility
{
    /// <summary>
    /// JIS layout: replaces keys at fixed CKeyboard indices, e.g. 13 "`" becomes hankaku/zenkaku
    /// and 25 "=" becomes "^", and adds its own keys after the last one, at 121 to 125.
    /// </summary>
    class CKbd_Japan:CKeyboard
    {
       public CKbd_Japan()
       {
           setKeyData(13, "<hankaku/zenkaku>");
           setKeyData(105, "<Yen>");
           setKeyData(125, "<muhenkan>");
           setKeyData(121, "<henkan/zenkouho>");
           setKeyData(122, "<hiragana/katakana>");
           setKeyData(25, "^");
           setKeyData(38, "@");
           setKeyData(39, "[");
           setKeyData(52, ":");
           setKeyData(123, "]");
           setKeyData(124, "<Ro>");
       }
    }
}
