/*
 * Lists thirteen relays, numbered 0 to 12 in the same order as the enable masks in Constants.
 */
namespace DPS8Calibration
{
  public enum IO_Relay {
    _IO_Relay_DPS_1,
    _IO_Relay_DPS_2,
    _IO_Relay_DPS_3,
    _IO_Relay_DPS_4,
    _IO_Relay_DPS_5,
    _IO_Relay_DPS_6,
    _IO_Relay_DPS_7,
    _IO_Relay_DPS_8,
    _IO_Relay_0P5R,
    _IO_Relay_49P9R,
    _IO_Relay_4P99K,
    _IO_Relay_49P9K,
    _IO_Relay_0P5RX4,
  }

}
