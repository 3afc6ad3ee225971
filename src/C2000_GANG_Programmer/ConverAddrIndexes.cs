/*
 * Two direction codes for converting addresses between the MCU and the data buffer.
 */
namespace C2000_GANG_Programmer
{
    public static class ConverAddrIndexes
    {
        public const byte MCU_TO_DATABUF = 1;
        public const byte DATABUF_TO_MCU = 2;
    }
}
