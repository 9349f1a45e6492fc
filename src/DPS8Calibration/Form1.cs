/*
 * Drives a relay-control board over USB bulk endpoints from a Windows form. Each toggle button
 * sends a register write that sets or clears one relay bit, and the read buttons fetch registers
 * to show FPGA build information or to bring every button back in step with the relay bits.
 * Board_Initial runs from the constructor: it opens the CyUSB device list, hooks attach and remove
 * events and calls setDevice. setDevice picks the board by vendor and product id, caches its two
 * bulk endpoints and enables the group boxes only while a board is present. Every transfer builds
 * a 14-byte frame in the shared outData buffer and, for reads, decodes the reply from inData, so
 * transfers must run one at a time. Closing the form disposes the device list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using CyUSB;

namespace DPS8Calibration
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Board bound by setDevice; null while no device matching the configured vendor and
        /// product ids is found.
        /// </summary>
        CyUSBDevice boardDevice;
        USBDeviceList usbDevices;
        /// <summary>
        /// Bulk endpoints cached from boardDevice by setDevice; RegisterWrite only sends on
        /// outEndpoint, while RegisterRead sends on outEndpoint and then receives on inEndpoint.
        /// </summary>
        CyBulkEndPoint inEndpoint, outEndpoint;
        /// <summary>
        /// Single request and reply buffers reused by every transfer; frames fill only the first 14
        /// bytes, and each call overwrites the previous frame, so no two transfers may interleave.
        /// </summary>
        byte[] outData = new byte[XFERSIZE], inData = new byte[XFERSIZE];
        bool bRunning;
        /// <summary>
        /// outCount holds the length of the frame last built in outData; the GetRegister...CMD
        /// methods set it and the transfer methods read it back as the send length.
        /// </summary>
        long outCount, inCount;

        /// <summary>
        /// Size of both transfer buffers; the frames built here use 14 of the 256 bytes.
        /// </summary>
        const int XFERSIZE = 256;

        /// <summary>
        /// Board_Initial must follow InitializeComponent because setDevice writes to the group
        /// boxes and the form title, which have to exist first.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            Board_Initial();
        }

        private void Form1_Load(object sender, System.EventArgs e)
        {
           
        }

        private void Form1_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Releases the device list created in Board_Initial when the form closes.
            Board_Uninitial();
        }

        /// <summary>
        /// Toggles the DPS 1 relay, using the button caption as the only record of state: "On"
        /// means the next click turns the relay on. On success the caption flips to a red "Off"
        /// (relay on) or a black "On" (relay off). On a failed write the caption stays as it was.
        /// The button is disabled during the synchronous USB write and re-enabled on every path.
        /// </summary>
        private void btnDPS_01_Switch_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            // The caption decides the direction, so a caption changed elsewhere, as
            // btnGetCurrentRelayStatus_Click does, changes what the next click sends.
            if (btn.Text == "On")
            {
                // Return before touching the caption so it keeps showing the last state that was
                // written successfully.
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_1, true))
                {
                    btn.Enabled = true;
                    return;
                }

                // A red "Off" shows the relay is now on and that the next click turns it off.
                btn.ForeColor = Color.Red;
                btn.Text = "Off";
            }
            else
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_1, false))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Black;
                btn.Text = "On";
            }

            btn.Enabled = true;
        }

        /// <summary>
        /// Same toggle pattern as the DPS 1 handler, for the DPS 2 relay.
        /// </summary>
        private void btnDPS_02_Switch_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            if (btn.Text == "On")
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_2, true))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Red;
                btn.Text = "Off";
            }
            else
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_2, false))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Black;
                btn.Text = "On";
            }

            btn.Enabled = true;
        }

        /// <summary>
        /// Same toggle pattern as the DPS 1 handler, for the DPS 3 relay.
        /// </summary>
        private void btnDPS_03_Switch_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            if (btn.Text == "On")
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_3, true))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Red;
                btn.Text = "Off";
            }
            else
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_3, false))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Black;
                btn.Text = "On";
            }

            btn.Enabled = true;
        }

        /// <summary>
        /// Same toggle pattern as the DPS 1 handler, for the DPS 4 relay.
        /// </summary>
        private void btnDPS_04_Switch_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            if (btn.Text == "On")
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_4, true))
                {
                    btn.Enabled = true;
                    return;
                }
                btn.ForeColor = Color.Red;
                btn.Text = "Off";
            }
            else
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_4, false))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Black;
                btn.Text = "On";
            }

            btn.Enabled = true;
        }

        /// <summary>
        /// Same toggle pattern as the DPS 1 handler, for the DPS 5 relay.
        /// </summary>
        private void btnDPS_05_Switch_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            if (btn.Text == "On")
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_5, true))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Red;
                btn.Text = "Off";
            }
            else
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_5, false))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Black;
                btn.Text = "On";
            }

            btn.Enabled = true;
        }

        /// <summary>
        /// Same toggle pattern as the DPS 1 handler, for the DPS 6 relay.
        /// </summary>
        private void btnDPS_06_Switch_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            if (btn.Text == "On")
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_6, true))
                {
                    btn.Enabled = true;
                    return;
                }
                btn.ForeColor = Color.Red;
                btn.Text = "Off";
            }
            else
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_6, false))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Black;
                btn.Text = "On";
            }

            btn.Enabled = true;
        }

        /// <summary>
        /// Same toggle pattern as the DPS 1 handler, for the DPS 7 relay.
        /// </summary>
        private void btnDPS_07_Switch_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            if (btn.Text == "On")
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_7, true))
                {
                    btn.Enabled = true;
                    return;
                }
                btn.ForeColor = Color.Red;
                btn.Text = "Off";
            }
            else
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_7, false))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Black;
                btn.Text = "On";
            }

            btn.Enabled = true;
        }

        /// <summary>
        /// Same toggle pattern as the DPS 1 handler, for the DPS 8 relay.
        /// </summary>
        private void btnDPS_08_Switch_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            if (btn.Text == "On")
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_8, true))
                {
                    btn.Enabled = true;
                    return;
                }
                btn.ForeColor = Color.Red;
                btn.Text = "Off";
            }
            else
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_DPS_8, false))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Black;
                btn.Text = "On";
            }

            btn.Enabled = true;
        }

        /// <summary>
        /// Same toggle pattern as the DPS 1 handler, for the 0.5R resistor relay.
        /// </summary>
        private void btnRes_0P5R_Switch_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            if (btn.Text == "On")
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_0P5R, true))
                {
                    btn.Enabled = true;
                    return;
                }
                btn.ForeColor = Color.Red;
                btn.Text = "Off";
            }
            else
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_0P5R, false))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Black;
                btn.Text = "On";
            }

            btn.Enabled = true;
        }

        /// <summary>
        /// Same toggle pattern as the DPS 1 handler, for the 49.9R resistor relay.
        /// </summary>
        private void btnRes_49P9R_Switch_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            if (btn.Text == "On")
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_49P9R, true))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Red;
                btn.Text = "Off";
            }
            else
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_49P9R, false))
                {
                    btn.Enabled = true;
                    return;
                }
                 
                btn.ForeColor = Color.Black;
                btn.Text = "On";
            }

            btn.Enabled = true;
        }      

        /// <summary>
        /// Same toggle pattern as the DPS 1 handler, for the 4.99K resistor relay.
        /// </summary>
        private void btnRes_4P99K_Switch_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            if (btn.Text == "On")
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_4P99K, true))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Red;
                btn.Text = "Off";
            }
            else
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_4P99K, false))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Black;
                btn.Text = "On";
            }

            btn.Enabled = true;
        }

        /// <summary>
        /// Same toggle pattern as the DPS 1 handler, for the 49.9K resistor relay.
        /// </summary>
        private void btnRes_49P9K_Switch_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            if (btn.Text == "On")
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_49P9K, true))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Red;
                btn.Text = "Off";
            }
            else
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_49P9K, false))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Black;
                btn.Text = "On";
            }

            btn.Enabled = true;
        }    

        /// <summary>
        /// Same toggle pattern as the DPS 1 handler, for the 0.5Rx4 resistor relay.
        /// </summary>
        private void btnRes_0P5RX4_Switch_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            if (btn.Text == "On")
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_0P5RX4, true))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Red;
                btn.Text = "Off";
            }
            else
            {
                if (false == CalIO_Set(IO_Relay._IO_Relay_0P5RX4, false))
                {
                    btn.Enabled = true;
                    return;
                }

                btn.ForeColor = Color.Black;
                btn.Text = "On";
            }

            btn.Enabled = true;
        }

        /// <summary>
        /// Reads the EXIO_0 read-back register once and repaints all thirteen toggle buttons from
        /// its bits, bringing captions back in step with the hardware. A set bit means the relay is
        /// on and is shown as a red "Off"; a clear bit gives a black "On". If the read fails,
        /// nothing on screen changes.
        /// </summary>
        private void btnGetCurrentRelayStatus_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            uint value;

            if (false == RegisterRead(RegisterMap.REGA_EXIO_0_RDATA, out value))
            {
                Console.WriteLine("Read current relay status fail");
                btn.Enabled = true;
                return;
            }

            // Shows the raw register in lowercase hex without padding; for example 0x1A0 displays
            // as "EXIO_0 = 0x1a0".
            lblText.Text = "EXIO_0 = 0x" + value.ToString("x");

            // Each test isolates one mask; any nonzero result counts as on, whatever the bit's
            // position.
            if (0 == (value & Constants.MASK_DPS1_ENA))
            {
                btnDPS_01_Switch.ForeColor = Color.Black;
                btnDPS_01_Switch.Text = "On";
            }
            else
            {
                btnDPS_01_Switch.ForeColor = Color.Red;
                btnDPS_01_Switch.Text = "Off";
            }

            if (0 == (value & Constants.MASK_DPS2_ENA))
            {
                btnDPS_02_Switch.ForeColor = Color.Black;
                btnDPS_02_Switch.Text = "On";
            }
            else
            {
                btnDPS_02_Switch.ForeColor = Color.Red;
                btnDPS_02_Switch.Text = "Off";
            }

            if (0 == (value & Constants.MASK_DPS3_ENA))
            {
                btnDPS_03_Switch.ForeColor = Color.Black;
                btnDPS_03_Switch.Text = "On";
            }
            else
            {
                btnDPS_03_Switch.ForeColor = Color.Red;
                btnDPS_03_Switch.Text = "Off";
            }

            if (0 == (value & Constants.MASK_DPS4_ENA))
            {
                btnDPS_04_Switch.ForeColor = Color.Black;
                btnDPS_04_Switch.Text = "On";
            }
            else
            {
                btnDPS_04_Switch.ForeColor = Color.Red;
                btnDPS_04_Switch.Text = "Off";
            }

            if (0 == (value & Constants.MASK_DPS5_ENA))
            {
                btnDPS_05_Switch.ForeColor = Color.Black;
                btnDPS_05_Switch.Text = "On";
            }
            else
            {
                btnDPS_05_Switch.ForeColor = Color.Red;
                btnDPS_05_Switch.Text = "Off";
            }

            if (0 == (value & Constants.MASK_DPS6_ENA))
            {
                btnDPS_06_Switch.ForeColor = Color.Black;
                btnDPS_06_Switch.Text = "On";
            }
            else
            {
                btnDPS_06_Switch.ForeColor = Color.Red;
                btnDPS_06_Switch.Text = "Off";
            }

            if (0 == (value & Constants.MASK_DPS7_ENA))
            {
                btnDPS_07_Switch.ForeColor = Color.Black;
                btnDPS_07_Switch.Text = "On";
            }
            else
            {
                btnDPS_07_Switch.ForeColor = Color.Red;
                btnDPS_07_Switch.Text = "Off";
            }

            if (0 == (value & Constants.MASK_DPS8_ENA))
            {
                btnDPS_08_Switch.ForeColor = Color.Black;
                btnDPS_08_Switch.Text = "On";
            }
            else
            {
                btnDPS_08_Switch.ForeColor = Color.Red;
                btnDPS_08_Switch.Text = "Off";
            }

            if (0 == (value & Constants.MASK_0P5R_ENA))
            {
                btnRes_0P5R_Switch.ForeColor = Color.Black;
                btnRes_0P5R_Switch.Text = "On";
            }
            else
            {
                btnRes_0P5R_Switch.ForeColor = Color.Red;
                btnRes_0P5R_Switch.Text = "Off";
            }

            if (0 == (value & Constants.MASK_49P9R_ENA))
            {
                btnRes_49P9R_Switch.ForeColor = Color.Black;
                btnRes_49P9R_Switch.Text = "On";
            }
            else
            {
                btnRes_49P9R_Switch.ForeColor = Color.Red;
                btnRes_49P9R_Switch.Text = "Off";
            }

            if (0 == (value & Constants.MASK_4P99K_ENA))
            {
                btnRes_4P99K_Switch.ForeColor = Color.Black;
                btnRes_4P99K_Switch.Text = "On";
            }
            else
            {
                btnRes_4P99K_Switch.ForeColor = Color.Red;
                btnRes_4P99K_Switch.Text = "Off";
            }

            if (0 == (value & Constants.MASK_49P9K_ENA))
            {
                btnRes_49P9K_Switch.ForeColor = Color.Black;
                btnRes_49P9K_Switch.Text = "On";
            }
            else
            {
                btnRes_49P9K_Switch.ForeColor = Color.Red;
                btnRes_49P9K_Switch.Text = "Off";
            }

            if (0 == (value & Constants.MASK_0P5RX4_ENA))
            {
                btnRes_0P5RX4_Switch.ForeColor = Color.Black;
                btnRes_0P5RX4_Switch.Text = "On";
            }
            else
            {
                btnRes_0P5RX4_Switch.ForeColor = Color.Red;
                btnRes_0P5RX4_Switch.Text = "Off";
            }

            // Re-enabled only after every button is repainted; the failed-read path re-enables it
            // earlier.
            btn.Enabled = true;
        }                

        /// <summary>
        /// Fetches build date and version with two independent reads. A failure in one does not
        /// stop the other, and a field whose read failed keeps its previous text.
        /// </summary>
        private void btnGetBoardInfor_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            btn.Enabled = false;

            uint value;

            if (false == RegisterRead(RegisterMap.REGA_FPGA_BUILD_DATE, out value))
            {
                // Failure is only logged to the console; the form shows no message.
                Console.WriteLine("Read board build date fail");
            }
            else
            {
                // Shown as bare lowercase hex with no 0x prefix or leading zeros.
                tbxBuildDate.Text = value.ToString("x");
            }

            if (false == RegisterRead(RegisterMap.REGA_FPGA_VERSION, out value))
            {
                Console.WriteLine("Read board version fail");
            }
            else
            {
                tbxVersion.Text = value.ToString("x");
            }

            btn.Enabled = true;
        }
        
        /// <summary>
        /// Looks up the board in the device list and rebinds every field that depends on it. It
        /// runs at start-up and on every attach or remove event, so it must also handle the case
        /// where no board is present.
        /// </summary>
        private void setDevice()
        {
            // The as-cast leaves boardDevice null when the lookup yields nothing of type
            // CyUSBDevice, and every later branch keys off that null.
            boardDevice = usbDevices[Constants.USB_VID, Constants.USB_PID] as CyUSBDevice;

            // Disabling both group boxes while no board is bound keeps the buttons whose handlers
            // send transfers from being clicked.
            gbxBoardInformation.Enabled = (boardDevice != null);
            gbxRelayCtrl.Enabled = (boardDevice != null);

            // The title shows the device's friendly name when a board is bound, so the user can
            // see which device was picked.
            if (boardDevice != null)
                this.Text = boardDevice.FriendlyName;
            else
                this.Text = "DPS8 Calibration - no board";

            if (boardDevice != null)
            {
                // For accessing the end points directly 
                outEndpoint = boardDevice.EndPointOf(0x02) as CyBulkEndPoint;
                // 0x86 has the USB direction bit 0x80 set, making it IN endpoint 6, while 0x02 is
                // OUT endpoint 2; the as-cast gives null if either address is not a bulk endpoint.
                inEndpoint = boardDevice.EndPointOf(0x86) as CyBulkEndPoint;

                // Both timeouts start at 1000 here; RegisterRead later raises the IN timeout to
                // 2000 on each read.
                if (outEndpoint != null)
                    outEndpoint.TimeOut = 1000;

                if (inEndpoint != null)
                    inEndpoint.TimeOut = 1000;
            }
        }
        
        /// <summary>
        /// Both attach and remove rerun the whole lookup rather than examining which device
        /// changed.
        /// </summary>
        private void usbDevices_DeviceRemoved(object sender, EventArgs e)
        {
            setDevice();
        }

        private void usbDevices_DeviceAttached(object sender, EventArgs e)
        {
            setDevice();
        }

        /// <summary>
        /// Builds a 14-byte write frame in outData and stores 14 in outCount. The frame is header
        /// A5 5A, the write command byte, a zero flag byte, then offset and value as four
        /// little-endian bytes each, then trailer 55 55. For offset 0x1234 and value 0xABCD the
        /// middle eight bytes are 34 12 00 00 CD AB 00 00.
        /// </summary>
        private void GetRegisterWriteCMD(uint offset, uint value)
        {
            int i = 0;

            // Header bytes A5 5A open the frame; DecodeReadData checks the same pair at the head
            // of replies.
            outData[i++] = 0xA5;
            outData[i++] = 0x5A;
            outData[i++] = Constants.CMD_WR;
            // The fourth byte is 0 for writes; read requests put 1 here, and DecodeReadData
            // expects 1 in the same slot of the reply.
            outData[i++] = 0;

            outData[i++] = (byte)(offset & 0xFF);
            outData[i++] = (byte)((offset >> 8) & 0xFF);
            outData[i++] = (byte)((offset >> 16) & 0xFF);
            outData[i++] = (byte)((offset >> 24) & 0xFF);

            outData[i++] = (byte)(value & 0xFF);
            outData[i++] = (byte)((value >> 8) & 0xFF);
            outData[i++] = (byte)((value >> 16) & 0xFF);
            outData[i++] = (byte)((value >> 24) & 0xFF);

            // Trailer 55 55 closes the frame, leaving i at 14.
            outData[i++] = 0x55;
            outData[i++] = 0x55;
            outCount = i;
        }

        /// <summary>
        /// Sends one write frame and reports whether the OUT transfer succeeded. No reply is read,
        /// so true means only that the transfer call succeeded, not that the board applied the
        /// write.
        /// </summary>
        private bool RegisterWrite(uint offset, uint value)
        {           
            // Counters are reset before each transfer, so outCount reflects only the frame built
            // next.
            outCount = 0;
            inCount = 0;

            GetRegisterWriteCMD(offset, value);

            // XferData takes the length by reference, so a local copy of outCount is passed.
            int len = (int)outCount;
            if (false ==outEndpoint.XferData(ref outData, ref len))
                return false;

            return true;
        }

        /// <summary>
        /// Builds a read request with the same layout as the write frame, but with the read
        /// command, flag byte 1 and four zero bytes where the value would go. The board's answer is
        /// parsed by DecodeReadData.
        /// </summary>
        private void GetRegisterReadCMD(uint offset)
        {
            int i = 0;

            outData[i++] = 0xA5;
            outData[i++] = 0x5A;
            outData[i++] = Constants.CMD_RD;
            outData[i++] = 1;

            outData[i++] = (byte)(offset & 0xFF);
            outData[i++] = (byte)((offset >> 8) & 0xFF);
            outData[i++] = (byte)((offset >> 16) & 0xFF);
            outData[i++] = (byte)((offset >> 24) & 0xFF);

            outData[i++] = 0;
            outData[i++] = 0;
            outData[i++] = 0;
            outData[i++] = 0;

            outData[i++] = 0x55;
            outData[i++] = 0x55;
            outCount = i;
        }

        /// <summary>
        /// Parses the reply in inData, expecting A5 5A, the read-acknowledge command, a 1 byte, a
        /// little-endian 32-bit value and then 55 55. Any mismatch returns false. When a trailer
        /// byte fails, value is already filled, which is why RegisterRead zeroes it on failure.
        /// Bytes 04 03 02 01 in the value slot decode to 0x01020304.
        /// </summary>
        private bool DecodeReadData(out uint value)
        {
            int i;

            value = 0;
            i = 0;

            // Checks run in frame order and stop at the first mismatch.
            if (0xA5 != inData[i++])
                return false;

            if (0x5A != inData[i++])
                return false;

            if (Constants.CMD_RD_ACK != inData[i++])
                return false;

            // The fourth byte must be 1, mirroring the flag byte of the read request.
            if (1 != inData[i++])
                return false;

            value = inData[i++];
            value += (uint)(inData[i++] << 8);
            value += (uint)(inData[i++] << 16);
            // In the default unchecked context, shifting a byte as an int and casting back keeps
            // the top byte: 0xFF << 24 casts to 0xFF000000.
            value += (uint)(inData[i++] << 24);

            if (0x55 != inData[i++])
                return false;

            if (0x55 != inData[i++])
                return false;

            return true;
        }

        /// <summary>
        /// Full read round trip: build the request, send it on the OUT endpoint, receive the reply
        /// into inData on the IN endpoint, then decode. Any failed step returns false with value 0,
        /// and callers use that result to leave their display unchanged.
        /// </summary>
        private bool RegisterRead(uint offset, out uint value)
        {
            int len = 0;

            outCount = 0;
            inCount = 0;

            GetRegisterReadCMD(offset);

            len = (int)outCount;
            if (false == outEndpoint.XferData(ref outData, ref len))
            {
                value = 0;
                return false;
            }

            // Set on every read, overriding the 1000 from setDevice and giving the reply more time
            // than the request.
            inEndpoint.TimeOut = 2000;

            // The same len variable, holding whatever the write transfer left in it, sizes the
            // receive into inData.
            if (false == inEndpoint.XferData(ref inData, ref len))
            {
                value = 0;
                return false;
            }

            if (false == DecodeReadData(out value))
            {
                value = 0;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Creates the list of CyUSB-class devices and subscribes to attach and remove events
        /// before the first lookup, so a board plugged in later is still bound by setDevice.
        /// </summary>
        public void Board_Initial()
        {
            usbDevices = new USBDeviceList(CyConst.DEVICES_CYUSB);

            usbDevices.DeviceAttached += new EventHandler(usbDevices_DeviceAttached);
            usbDevices.DeviceRemoved += new EventHandler(usbDevices_DeviceRemoved);

            setDevice();
        }

        public void Board_Uninitial()
        {
            // Disposes only when Board_Initial has created the list.
            if (usbDevices != null)
                usbDevices.Dispose();
        }

        /// <summary>
        /// Maps a relay to its mask and writes that mask to the EXIO_0 SET register to turn it on,
        /// or to the CLR register to turn it off; the current state is not read first. Returns
        /// RegisterWrite's result, while a relay value with no case writes nothing and returns
        /// true.
        /// </summary>
        public bool CalIO_Set(IO_Relay IO, bool OpFlag)
        {
            bool result = true;

            switch (IO)
            {
                // Each case differs only in the mask; the DPS relays and the resistor relays all
                // share the EXIO_0 set and clear registers.
                case IO_Relay._IO_Relay_DPS_1:
                    if (OpFlag == true)
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_SET, Constants.MASK_DPS1_ENA);
                    else
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_CLR, Constants.MASK_DPS1_ENA);
                    break;
                case IO_Relay._IO_Relay_DPS_2:
                    if (OpFlag == true)
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_SET, Constants.MASK_DPS2_ENA);
                    else
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_CLR, Constants.MASK_DPS2_ENA);
                    break;
                case IO_Relay._IO_Relay_DPS_3:
                    if (OpFlag == true)
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_SET, Constants.MASK_DPS3_ENA);
                    else
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_CLR, Constants.MASK_DPS3_ENA);
                    break;
                case IO_Relay._IO_Relay_DPS_4:
                    if (OpFlag == true)
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_SET, Constants.MASK_DPS4_ENA);
                    else
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_CLR, Constants.MASK_DPS4_ENA);
                    break;
                case IO_Relay._IO_Relay_DPS_5:
                    if (OpFlag == true)
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_SET, Constants.MASK_DPS5_ENA);
                    else
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_CLR, Constants.MASK_DPS5_ENA);
                    break;
                case IO_Relay._IO_Relay_DPS_6:
                    if (OpFlag == true)
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_SET, Constants.MASK_DPS6_ENA);
                    else
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_CLR, Constants.MASK_DPS6_ENA);
                    break;
                case IO_Relay._IO_Relay_DPS_7:
                    if (OpFlag == true)
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_SET, Constants.MASK_DPS7_ENA);
                    else
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_CLR, Constants.MASK_DPS7_ENA);
                    break;
                case IO_Relay._IO_Relay_DPS_8:
                    if (OpFlag == true)
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_SET, Constants.MASK_DPS8_ENA);
                    else
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_CLR, Constants.MASK_DPS8_ENA);
                    break;
                case IO_Relay._IO_Relay_0P5R:
                    if (OpFlag == true)
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_SET, Constants.MASK_0P5R_ENA);
                    else
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_CLR, Constants.MASK_0P5R_ENA);
                    break;
                case IO_Relay._IO_Relay_49P9R:
                    if (OpFlag == true)
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_SET, Constants.MASK_49P9R_ENA);
                    else
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_CLR, Constants.MASK_49P9R_ENA);
                    break;
                case IO_Relay._IO_Relay_4P99K:
                    if (OpFlag == true)
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_SET, Constants.MASK_4P99K_ENA);
                    else
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_CLR, Constants.MASK_4P99K_ENA);
                    break;
                case IO_Relay._IO_Relay_49P9K:
                    if (OpFlag == true)
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_SET, Constants.MASK_49P9K_ENA);
                    else
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_CLR, Constants.MASK_49P9K_ENA);
                    break;
                case IO_Relay._IO_Relay_0P5RX4:
                    if (OpFlag == true)
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_SET, Constants.MASK_0P5RX4_ENA);
                    else
                        result = RegisterWrite(RegisterMap.REGA_EXIO_0_CLR, Constants.MASK_0P5RX4_ENA);
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Reads EXIO_0 and returns the relay's bit left in place rather than shifted to 0 or 1:
        /// with a mask of 0x10 the result is 16 or 0. A failed read returns -1, and a relay value
        /// with no case returns the whole register cast to int.
        /// </summary>
        public int CalIO_Get(IO_Relay IO)
        {
            uint value = 0;            

            if (false == RegisterRead(RegisterMap.REGA_EXIO_0_RDATA, out value))
            {
                Console.WriteLine("Read register fail");
                return -1;
            }

            switch (IO)
            {
                case IO_Relay._IO_Relay_DPS_1:
                    // Keeps just this relay's bit of the read-back value.
                    value &= Constants.MASK_DPS1_ENA;
                    break;
                case IO_Relay._IO_Relay_DPS_2:
                    value &= Constants.MASK_DPS2_ENA;
                    break;
                case IO_Relay._IO_Relay_DPS_3:
                    value &= Constants.MASK_DPS3_ENA;
                    break;
                case IO_Relay._IO_Relay_DPS_4:
                    value &= Constants.MASK_DPS4_ENA;
                    break;
                case IO_Relay._IO_Relay_DPS_5:
                    value &= Constants.MASK_DPS5_ENA;
                    break;
                case IO_Relay._IO_Relay_DPS_6:
                    value &= Constants.MASK_DPS6_ENA;
                    break;
                case IO_Relay._IO_Relay_DPS_7:
                    value &= Constants.MASK_DPS7_ENA;
                    break;
                case IO_Relay._IO_Relay_DPS_8:
                    value &= Constants.MASK_DPS8_ENA;
                    break;
                case IO_Relay._IO_Relay_0P5R:
                    value &= Constants.MASK_0P5R_ENA;
                    break;
                case IO_Relay._IO_Relay_49P9R:
                    value &= Constants.MASK_49P9R_ENA;
                    break;
                case IO_Relay._IO_Relay_4P99K:
                    value &= Constants.MASK_4P99K_ENA;
                    break;
                case IO_Relay._IO_Relay_49P9K:
                    value &= Constants.MASK_49P9K_ENA;
                    break;
                case IO_Relay._IO_Relay_0P5RX4:
                    value &= Constants.MASK_0P5RX4_ENA;
                    break;
                default:
                    break;
            }

            return (int)value;
        }
    }
}
