/*
 * Reads and writes whole text files at a path held by each instance, and offers static helpers to
 * check whether a file exists, join a directory and file name, and create an empty file. Write and
 * Read each open a stream, do a single operation and close it in finally, so no handle stays open
 * between calls. Exceptions reach the caller. Path can be reassigned between calls.
 */
using System;
using System.IO;


namespace USBMSR_Utility
{
    public class CTextStreamReadWrite
    {
        private string m_sPath;

        public string Path
        {
            get
            {
                return m_sPath;
            }
            set
            {
                m_sPath = value;
            }
        }
        /// <summary>
        /// constructor
        /// </summary>
        public CTextStreamReadWrite(string sfilepath)
        {
            m_sPath = sfilepath;
        }
        public bool Write(string sFilestr, bool blAppend)
        {
            StreamWriter swriterPtr = null;
            bool blRet = false;
            try
            {
                // With blAppend true the text is added after existing content; with false the file
                // is overwritten. A missing file is created either way.
                swriterPtr = new StreamWriter(m_sPath, blAppend);
                swriterPtr.Write(sFilestr);
                blRet = true;


            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (swriterPtr != null)
                {
                    swriterPtr.Close();
                    swriterPtr.Dispose();
                }
                swriterPtr = null;
            }
            return blRet;

        }
        public string Read()
        {
            StreamReader sreadPtr = null;
            string sRet=string.Empty;
            try
            {


                // The whole file is loaded into one string, so memory use grows with file size.
                sreadPtr = File.OpenText(m_sPath);
                sRet = sreadPtr.ReadToEnd();
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (sreadPtr != null)
                {
                    sreadPtr.Close();
                    sreadPtr.Dispose();
                }
                sreadPtr = null;
            }
            return sRet;
        }
        public static bool IsFileExist(string sPath)
        {
            // Only the empty string is rejected here; null goes on to File.Exists, which returns
            // false.
            if (sPath == string.Empty)
            {
                throw new ArgumentException("The file path is null.");
            }
            return File.Exists(sPath);
        }
        //return combined dir and file name
        public static string CombineDirAndFile(string sDir, string sFile)
        {
            return System.IO.Path.Combine(sDir, sFile);
        }
        public static bool CreateANewFile(string sPath)
        {
            //check the path
            if (sPath.Length > 0 && IsFileExist(sPath) == false)
            {
                FileStream fs = File.Create(sPath);
                fs.Close();
                return true;
            }
            return false;
        }
    }
}
