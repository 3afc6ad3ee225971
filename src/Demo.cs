/*
 * Fixed demo settings: serial port and speed, code file, device, target clock, settle time, target
 * 1 only, and image slot 10.
 */
using C2000_GANG_Programmer;

public static class Demo
{
    public const string ComPort = "COM4";
    public const int Baudrate = 115200;
    public const string FileName = "Demo-F28069.txt";
    public const string DeviceType = "TMS320F28069";
    public const int TargetOSCkHz  = 10000;
    public const int SettleTime    = 10;
    public const byte TargetEn     = ConfigIndexes.TARGET_1_MASK;
    public const string ImageName  = "DLLtestCPP";
    public const int ImageIndex    = 10;
}
