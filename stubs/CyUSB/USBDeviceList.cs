// Stand-in for Cypress's CyUSB library: the list of attached devices. The DPS8 board is attached
// while the file named by the environment variable CYUSB_BOARD exists; a timer on the UI thread
// looks for it every half second and raises DeviceAttached / DeviceRemoved.
using System;
using System.IO;
using System.Windows.Forms;

namespace CyUSB
{
    public class USBDeviceList : IDisposable
    {
        public event EventHandler DeviceAttached;
        public event EventHandler DeviceRemoved;

        CyUSBDevice device;
        Timer timer = new Timer();

        public USBDeviceList(byte deviceClass)
        {
            device = Plug();
            timer.Interval = 500;
            timer.Tick += Poll;
            timer.Start();
        }

        public CyUSBDevice this[int vendorId, int productId]
        {
            get { return (vendorId == 0x04B4 && productId == 0x8004) ? device : null; }
        }

        static bool Present()
        {
            string path = Environment.GetEnvironmentVariable("CYUSB_BOARD");
            return path != null && File.Exists(path);
        }

        static CyUSBDevice Plug()
        {
            if (!Present())
                return null;
            return new CyUSBDevice(File.ReadAllLines(Environment.GetEnvironmentVariable("CYUSB_BOARD")));
        }

        void Poll(object sender, EventArgs e)
        {
            if (device == null)
            {
                device = Plug();
                if (device != null && DeviceAttached != null)
                    DeviceAttached(this, EventArgs.Empty);
            }
            else if (!Present())
            {
                device.Plugged = false;
                device = null;
                if (DeviceRemoved != null)
                    DeviceRemoved(this, EventArgs.Empty);
            }
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
