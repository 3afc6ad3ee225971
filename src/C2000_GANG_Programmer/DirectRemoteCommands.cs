/*
 * Numeric codes for commands sent to the programmer. They are mixed with response type numbers, a
 * status buffer size and display mode values. Each name has one number, but 165 is shared by two
 * names.
 */
namespace C2000_GANG_Programmer
{
    public static class DirectRemoteCommands
    {
        public const int C_NOCOMMAND = 0x00;
        /// <summary>
        /// 13 is the ASCII carriage return code.
        /// </summary>
        public const int C_CR = 13;
        public const int C_BOOTCMDDIS = 42;
        public const int C_BOOTCMDEN = 43;
        public const int C_DIAGNOSTIC = 50;		// new API Command
        public const int C_SELECTBAUD = 56;
        public const int C_ERASEFIRM = 57;
        public const int C_LOADFIRM = 58;
        public const int C_EXITUPDATE = 59;
        public const int C_GET_LABEL_A = 64;
        /// <summary>
        /// 165 is 0xA5, and PROGRESS_STATUS_TYPE carries the same number, so the command and its
        /// response type match.
        /// </summary>
        public const int C_GET_PROGRESS_STATUS = 165;  // only for API - value 'A5'
        public const int PROGRESS_STATUS_SIZE = 48;        // only for API
        public const int C_START = 49;
        public const int C_ERASEIMAGE = 51;
        public const int C_GET_INFO_MEMORY = 65;
        public const int C_WRITE_INFO_MEMORY = 66;
        public const int C_LOADIMAGE = 67;
        public const int C_ACCESS_KEY_ST = 68;
        public const int C_VERIFY_IMAGE_PSA = 69;
        public const int C_INTERACTIVE_TASK = 70;
        public const int READ_MEMORY_TYPE = 16;
        public const int PROGRESS_STATUS_TYPE = 165;   // only for API - value 'A5'
        public const int WAITING_TYPE = 21;
        public const int C_READ_IMAGE_HEADER = 71;
        public const int C_BOOT_UPDATE = 72;
        public const int C_READ_GANG_BUFFER = 73;
        public const int C_WRITE_GANG_BUFFER = 74;
        public const int C_DISABLE_API_INT = 76;
        public const int C_SET_IO_STATE = 78;
        public const int C_SELECTIMAGE = 80;
        public const int C_DISPLAY_MESAGE = 84;
        /// <summary>
        /// In each display mode pair, the inverted form is the plain form plus 0x200: 0xA000
        /// becomes 0xA200 for text, and 0x5000 becomes 0x5200 for graphics.
        /// </summary>
        public const int DISPLAY_TEXT = 40960;     // 0xA000 = 40960
        public const int DISPLAY_INV_TEXT = 41472;
        public const int DISPLAY_GRAPHICS = 20480;
        public const int DISPLAY_INV_GRAPHICS = 20992;
        public const int C_SET_TMP_GANG_CFG = 86;
        public const int C_GET_APPL_GANG_STATUS = 88;
        public const int C_REMOTE_SELFTEST = 113;       // 0x71 = 113
    }
}
