// Stand-in for CUSBLib, the reader maker's USB HID library, which no registry serves. It holds only
// the members that src/ calls, written from those callers. There is no USB device here: the port
// and its handle talk to CStandInReader, the stand-in reader in this folder.
using System;
using System.ComponentModel;

namespace CUSBLib
{
    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;

        public DataRecievedEventArgs(byte[] arrbData)
        {
            data = arrbData;
        }
    }

    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    /// <summary>
    /// The port on one reader, found by its vendor and product IDs (hex strings).
    /// </summary>
    public class UsbHidPort : Component
    {
        private CHidUsb m_oDevice;

        public string Vendor_ID { get; set; }
        public string Product_ID { get; set; }

        public SpecifiedHidUsbDevice SpecifiedUsbhid
        {
            get { return m_oDevice; }
        }

        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event DataRecievedEventHandler OnDataRecieved;

        /// <summary>
        /// Gives the port a new, closed handle on its current IDs.
        /// </summary>
        public void CreateSpecifedUsbPort()
        {
            m_oDevice = new CHidUsb(this, Vendor_ID, Product_ID);
        }

        /// <summary>
        /// Opens a new handle on the port's IDs in place of the old one, which is closed.
        /// </summary>
        public void ReCreateSpecifedUsbPortUsbPort()
        {
            bool blOpen = m_oDevice.ConnectStatus;

            m_oDevice.DisabledDevice();
            CreateSpecifedUsbPort();
            m_oDevice.m_blConnect = blOpen;
        }

        /// <summary>
        /// When a reader answers to sVid and sPid, the port takes those IDs and a handle on them.
        /// </summary>
        public bool CreateOtherSpecifedUsbPort(string sVid, string sPid)
        {
            if (!CStandInReader.Reader.Answers(sVid, sPid))
            {
                return false;
            }
            Vendor_ID = sVid;
            Product_ID = sPid;
            CreateSpecifedUsbPort();
            return true;
        }

        internal void RaiseArrived()
        {
            if (OnSpecifiedDeviceArrived != null)
            {
                OnSpecifiedDeviceArrived(this, EventArgs.Empty);
            }
        }

        internal void RaiseRemoved()
        {
            if (OnSpecifiedDeviceRemoved != null)
            {
                OnSpecifiedDeviceRemoved(this, EventArgs.Empty);
            }
        }

        internal void RaiseDataRecieved(byte[] arrbReport)
        {
            if (OnDataRecieved != null)
            {
                OnDataRecieved(this, new DataRecievedEventArgs(arrbReport));
            }
        }
    }

    /// <summary>
    /// The handle on the reader behind a port's IDs: feature reports out and in, input reports.
    /// </summary>
    public class SpecifiedHidUsbDevice
    {
        protected UsbHidPort m_oPort;
        protected string m_sVid;
        protected string m_sPid;
        internal bool m_blConnect;

        internal SpecifiedHidUsbDevice(UsbHidPort oPort, string sVid, string sPid)
        {
            m_oPort = oPort;
            m_sVid = sVid;
            m_sPid = sPid;
        }

        /// <summary>
        /// False once the reader no longer answers to the IDs the handle was opened with.
        /// </summary>
        public bool ConnectStatus
        {
            get { return m_blConnect && CStandInReader.Reader.Answers(m_sVid, m_sPid); }
        }

        public int FeatureReportLength
        {
            get { return CStandInReader.FEATURE_REPORT_LEN; }
        }

        /// <summary>
        /// Sends one feature report. When the reader re-enumerates under another product ID, this
        /// handle is lost and the port reports the removal.
        /// </summary>
        public bool SetFeature(byte[] arrbData)
        {
            bool blRes = false;

            if (!ConnectStatus)
            {
                return false;
            }
            blRes = CStandInReader.Reader.SetFeature(arrbData);
            if (!ConnectStatus)
            {
                m_blConnect = false;
                m_oPort.RaiseRemoved();
            }
            return blRes;
        }

        /// <summary>
        /// The reader's next reply, or null when it has none or the handle is closed.
        /// </summary>
        public byte[] GetFeature()
        {
            if (!ConnectStatus)
            {
                return null;
            }
            return CStandInReader.Reader.GetFeature();
        }

        /// <summary>
        /// Raises the port's OnDataRecieved for each input report waiting.
        /// </summary>
        public void ReadData()
        {
            if (ConnectStatus)
            {
                foreach (byte[] arrbReport in CStandInReader.Reader.ReadInputReports())
                {
                    m_oPort.RaiseDataRecieved(arrbReport);
                }
            }
        }
    }

    public class CHidUsb : SpecifiedHidUsbDevice
    {
        internal CHidUsb(UsbHidPort oPort, string sVid, string sPid) : base(oPort, sVid, sPid)
        {
        }

        /// <summary>
        /// Opens the handle when a reader with its IDs is plugged in, and reports the arrival.
        /// </summary>
        public bool EnabledDevice()
        {
            m_blConnect = CStandInReader.Reader.Answers(m_sVid, m_sPid);
            if (m_blConnect)
            {
                m_oPort.RaiseArrived();
            }
            return m_blConnect;
        }

        public void DisabledDevice()
        {
            m_blConnect = false;
        }
    }

    /// <summary>
    /// The send buffer, one feature report long, that a command is copied into.
    /// </summary>
    public class SpecifiedSetFeature
    {
        private byte[] m_arrbBuffer;

        public SpecifiedSetFeature(SpecifiedHidUsbDevice oDevice)
        {
            m_arrbBuffer = new byte[oDevice.FeatureReportLength];
        }

        public byte[] Buffer
        {
            get { return m_arrbBuffer; }
        }

        public int BufferLength
        {
            get { return m_arrbBuffer.Length; }
        }

        public bool SendFeature(byte[] arrbData, int iLen)
        {
            if (iLen > m_arrbBuffer.Length)
            {
                return false;
            }
            Array.Clear(m_arrbBuffer, 0, m_arrbBuffer.Length);
            Array.Copy(arrbData, m_arrbBuffer, iLen);
            return true;
        }
    }
}
