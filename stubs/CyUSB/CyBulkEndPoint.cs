// Stand-in for Cypress's CyUSB library: a bulk endpoint of the DPS8 stand-in board. OUT hands the
// frame to the board; IN takes the queued reply. Every transfer fails once the board is unplugged.
using System;

namespace CyUSB
{
    public class CyBulkEndPoint
    {
        public int TimeOut { get; set; }

        CyUSBDevice device;
        bool isIn;

        internal CyBulkEndPoint(CyUSBDevice device, bool isIn)
        {
            this.device = device;
            this.isIn = isIn;
        }

        public bool XferData(ref byte[] buf, ref int len)
        {
            if (!device.Plugged)
                return false;

            if (!isIn)
            {
                device.Receive(buf, len);
                return true;
            }

            if (device.Reply == null)
                return false;

            Array.Copy(device.Reply, buf, device.Reply.Length);
            len = device.Reply.Length;
            device.Reply = null;
            return true;
        }
    }
}
