// Stand-in for Cypress's CyUSB library: the device class constant that frmMain passes to USBDeviceList.
namespace CyUSB
{
    public static class CyConst
    {
        public const byte DEVICES_CYUSB = 0x01;
    }
}
