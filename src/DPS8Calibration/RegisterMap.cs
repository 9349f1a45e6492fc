/*
 * Holds register addresses, all multiples of four; the EXIO_0 set, clear and read-data registers
 * sit four apart at 48, 52 and 56.
 */
namespace DPS8Calibration
{
 class RegisterMap
 {
   public const uint REGA_FPGA_BUILD_DATE = 0;
   public const uint REGA_FPGA_VERSION    = 4;
   public const uint REGA_FPGA_SOFT_RESET = 16;
   public const uint REGA_FPGA_DEBUG      = 32;
   public const uint REGA_FPGA_SLOT_GA    = 36;
   public const uint REGA_EXIO_0_SET      = 48;
   public const uint REGA_EXIO_0_CLR      = 52;
   public const uint REGA_EXIO_0_RDATA    = 56;
 }
}
