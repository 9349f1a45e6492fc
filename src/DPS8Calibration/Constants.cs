/*
 * Holds fixed values for the device link: USB vendor and product IDs, paired command and
 * acknowledgement bytes, and 32-bit enable masks.
 */
namespace DPS8Calibration
{
  public static class Constants
  {
  public const ushort USB_VID = 0x04B4;
  public const ushort USB_PID = 0x8004;

  public const byte CMD_WR = 0x60;
  public const byte CMD_WR_ACK = 0xD0;
  public const byte CMD_RD = 0x61;
  public const byte CMD_RD_ACK = 0xD1;
    /// <summary>
    /// DPS1 to DPS8 use bits 0 to 7, and the remaining masks use bits 16 to 20, so bits 8 to 15
    /// stay clear.
    /// </summary>
    public const uint MASK_DPS1_ENA = 0x00000001;
    public const uint MASK_DPS2_ENA = 0x00000002;
    public const uint MASK_DPS3_ENA = 0x00000004;
    public const uint MASK_DPS4_ENA = 0x00000008;
    public const uint MASK_DPS5_ENA = 0x00000010;
    public const uint MASK_DPS6_ENA = 0x00000020;
    public const uint MASK_DPS7_ENA = 0x00000040;
    public const uint MASK_DPS8_ENA = 0x00000080;
    public const uint MASK_0P5R_ENA = 0x00010000;
    public const uint MASK_49P9R_ENA = 0x00020000;
    public const uint MASK_4P99K_ENA = 0x00040000;
    public const uint MASK_49P9K_ENA = 0x00080000;
    public const uint MASK_0P5RX4_ENA = 0x00100000;
  }
}
