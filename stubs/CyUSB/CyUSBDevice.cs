// Stand-in for Cypress's CyUSB library and the DPS8 board's FPGA: 32-bit registers by offset,
// loaded from the board file (one "OFFSET VALUE" pair of hex numbers a line), driven by the
// write / read frames that arrive on bulk OUT endpoint 0x02; read replies leave on bulk IN 0x86.
using System;
using System.Collections.Generic;

namespace CyUSB
{
    public class CyUSBDevice
    {
        public string FriendlyName { get { return "DPS8 Board"; } }

        internal bool Plugged = true;
        internal byte[] Reply;

        Dictionary<uint, uint> registers = new Dictionary<uint, uint>();
        CyBulkEndPoint outEndPoint, inEndPoint;

        internal CyUSBDevice(string[] lines)
        {
            foreach (string line in lines)
            {
                string[] pair = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (pair.Length == 2)
                    registers[Convert.ToUInt32(pair[0], 16)] = Convert.ToUInt32(pair[1], 16);
            }
            outEndPoint = new CyBulkEndPoint(this, false);
            inEndPoint = new CyBulkEndPoint(this, true);
        }

        public CyBulkEndPoint EndPointOf(byte address)
        {
            if (address == 0x02)
                return outEndPoint;
            if (address == 0x86)
                return inEndPoint;
            return null;
        }

        internal void Receive(byte[] frame, int len)
        {
            if (len < 14 || frame[0] != 0xA5 || frame[1] != 0x5A || frame[12] != 0x55 || frame[13] != 0x55)
                return;

            uint offset = BitConverter.ToUInt32(frame, 4);
            uint value = BitConverter.ToUInt32(frame, 8);

            if (frame[2] == 0x60 && frame[3] == 0)
            {
                if (offset == 0x30)
                    registers[0x38] = Register(0x38) | value;
                else if (offset == 0x34)
                    registers[0x38] = Register(0x38) & ~value;
                else
                    registers[offset] = value;
            }
            else if (frame[2] == 0x61 && frame[3] == 1)
            {
                Reply = new byte[] { 0xA5, 0x5A, 0xD1, 0x01, 0, 0, 0, 0, 0x55, 0x55 };
                BitConverter.GetBytes(Register(offset)).CopyTo(Reply, 4);
            }
        }

        uint Register(uint offset)
        {
            uint value;
            registers.TryGetValue(offset, out value);
            return value;
        }
    }
}
