/*
 * Numbers for the programmer's configuration. Each CFG_ constant is a setting index, and the plain
 * constants listed after it are the values or bit masks that setting accepts. In several groups a
 * *_MAX_INDEX constant names the highest listed choice. Index numbers are not contiguous. Values
 * reuse the same small integers as indexes (INTERFACE_NONE and CFG_INTERFACE are both 0), so a
 * value only has meaning next to the index it is listed under.
 */
namespace C2000_GANG_Programmer
{
    public static class ConfigIndexes
    {
        /// <summary>
        /// 0x1000 lies above every setting index listed here, the highest being 74, so this bit
        /// overlaps none of their bits.
        /// </summary>
        public const int FROMIMAGE_BIT = 0x1000;

        public const int CFG_INTERFACE = 0;
        public const int INTERFACE_NONE = 0;
        /// <summary>
        /// JTAG is value 4 rather than 1, and the type maximum is also 4, so values 1 to 3 have no
        /// names here.
        /// </summary>
        public const int INTERFACE_JTAG = 4;
        public const int INTERFACE_TYPE_MAX_INDEX = 4;
        public const int CFG_JTAG_SPEED = 1;
        public const int INTERFACE_FAST = 0;
        public const int INTERFACE_MED = 1;
        public const int INTERFACE_SLOW = 2;
        public const int INTERFACE_SPEED_MAX_INDEX = 2;
        public const int CFG_POWERTARGETEN = 6;

        public const int CFG_BLOWFUSE = 9;
        public const int CFG_TARGET_EN_INDEX = 10;
        /// <summary>
        /// One bit per target in a byte-sized mask: enabling targets 1 and 3 gives 0x01 | 0x04 =
        /// 0x05, and all eight give 0xFF.
        /// </summary>
        public const int TARGET_1_MASK = 0x01;
        public const int TARGET_2_MASK = 0x02;
        public const int TARGET_3_MASK = 0x04;
        public const int TARGET_4_MASK = 0x08;
        public const int TARGET_5_MASK = 0x10;
        public const int TARGET_6_MASK = 0x20;
        public const int TARGET_7_MASK = 0x40;
        public const int TARGET_8_MASK = 0x80;
        public const int CFG_FLASHERASEMODE = 11;
        public const int ERASE_NONE_MEM_INDEX = 0;
        public const int ERASE_ALL_MEM_INDEX = 1;
        public const int ERASE_PRG_ONLY_MEM_INDEX = 2;
        public const int ERASE_INFILE_MEM_INDEX = 3;
        public const int ERASE_DEF_CM_INDEX = 4;
        public const int WRITE_OTP_MEM_ONLY_INDEX = 5;
        public const int ERASE_MAX_INDEX = 4;
        /// <summary>
        /// An erase range takes two separate indexes, 17 and 18, one for each end.
        /// </summary>
        public const int CFG_ERASESTARTADDR = 17;
        public const int CFG_ERASESTOPADDR = 18;
        public const int CFG_FLASHREADMODE = 19;
        /// <summary>
        /// Read mode choices run 0 to 3, and READ_MEM_MAX_INDEX equals READ_DEF_MEM_INDEX, the last
        /// choice.
        /// </summary>
        public const int READ_ALL_MEM_INDEX = 0;
        public const int READ_PRGMEM_ONLY_INDEX = 1;
        public const int READ_INFOMEM_ONLY_INDEX = 2;
        public const int READ_DEF_MEM_INDEX = 3;
        public const int READ_MEM_MAX_INDEX = 3;
        public const int CFG_FINALACTION_MODE = 24;
        public const int APPLICATION_NO_RESET = 0;
        public const int APPLICATION_TOGGLE_RESET = 1;
        public const int APPLICATION_TOGGLE_VCC = 2;
        public const int APPLICATION_JTAG_RESET = 3;
        public const int APPLICATION_RESET_MAX_INDEX = 3;
        public const int CFG_BEEPMODE = 25;
        /// <summary>
        /// Beep options are bits, not a choice list: 0x01 | 0x02 | 0x04 = 0x07 turns on all three.
        /// </summary>
        public const int BEEP_PCSPK_EN_BIT = 0x01;
        public const int BEEP_OK_EN_BIT = 0x02;
        public const int BEEP_SOUND_EN_BIT = 0x04;
        public const int CFG_DEFERASEMAINEN = 26;
        public const int CFG_CUSTOMRESETPULSETIME = 27;
        public const int CFG_CUSTOMRESETIDLETIME = 28;
        public const int CFG_RETAIN_CAL_DATA_INDEX = 31;
        public const int CFG_FINALACTIONRUNTIME = 32;
        public const int CFG_FINALACTIONVCCOFFTIME = 33;
        public const int CFG_READMAINMEMEN = 39;
        public const int CFG_READDEFSTARTADDR = 40;
        public const int CFG_READDEFSTOPADDR = 41;
        public const int CFG_COMPORT_NO = 42;
        public const int CFG_UART_SPEED = 43;
        /// <summary>
        /// Baud rate choices are indexes, not rates: 4 selects 115200, and the five entries 0 to 4
        /// match GenericConstants.MAX_COM_SPEED_INDEX of 5.
        /// </summary>
        public const int UART_9600 = 0;
        public const int UART_19200 = 1;
        public const int UART_38400 = 2;
        public const int UART_57600 = 3;
        public const int UART_115200 = 4;
        public const int CFG_OPEN_FILE_TYPE = 44;
        /// <summary>
        /// This numbering is separate from FileNameCfgIndexes, where the second code file is 6
        /// rather than 4.
        /// </summary>
        public const int CODE_FILE_INDEX = 0;
        public const int APPEND_FILE_INDEX = 1;
        public const int PASSW_FILE_INDEX = 2;
        public const int SECONDCODE_FILE_INDEX = 3;
        public const int CODE2_FILE_INDEX = 4;
        public const int CFG_USE_SCRIPT_FILE = 45;
        public const int CFG_IMAGE_NO = 46;
        public const int CFG_RESETTIME = 47;
        /// <summary>
        /// RESET_MAX_INDEX equals RESET_CUSTOM_INDEX, so the custom choice is the last one listed.
        /// </summary>
        public const int RESET_10MS_INDEX = 0;
        public const int RESET_100MS_INDEX = 1;
        public const int RESET_200MS_INDEX = 2;
        public const int RESET_500MS_INDEX = 3;
        public const int RESET_CUSTOM_INDEX = 4;
        public const int RESET_MAX_INDEX = 4;
        public const int CFG_PROJECT_SOURCE = 48;
        /// <summary>
        /// The image memory mode and the image file mode are 1 and 3, not adjacent, and
        /// PROJECT_SOURCE_MAX_INDEX is 3.
        /// </summary>
        public const int INTERACTIVE_MODE = 0;
        public const int FROM_IMAGE_MEMORY_MODE = 1;
        public const int STANDALONE_MODE = 2;
        public const int FROM_IMAGE_FILE_MODE = 3;
        public const int PROJECT_SOURCE_MAX_INDEX = 3;      //3
        public const int CFG_COPY_CFG_FROM_MEMORY_EN = 49;
        public const int CFG_RUNNING_SCRIPT_MODE = 50;
        public const int RUNNING_SCRIPT_NONE = 0;
        public const int RUNNING_SCRIPT_ONLINE = 1;
        public const int RUNNING_SCRIPT_OFFLINE = 2;
        public const int CFG_VCC_SETTLE_TIME = 51;
        public const int CFG_JTAG_UNLOCK_EN = 52;
        public const int CFG_SKIP_ERASE_IF_BLANK = 53;
        public const int CFG_DO_NOT_OVERWRITE_OTP = 54;
        public const int CFG_WRITE_OTP_STARTADDR = 55;
        public const int CFG_WRITE_OTP_ENDADDR = 56;
        public const int CFG_READ_OTP_STARTADDR = 57;
        public const int CFG_READ_OTP_ENDADDR = 58;
        public const int CFG_OTP_WRITE_EN = 61;
        public const int CFG_READ_OTP_EN = 62;
        public const int CFG_READ_MAIN_EN = 63;
        public const int CFG_READ_RDONLY_EN = 64;
        public const int CFG_ERASE_MAIN_EN = 65;
        public const int CFG_RETAIN_DATA_EN = 67;
        public const int CFG_RETAIN_START_ADDR = 68;
        public const int CFG_RETAIN_END_ADDR = 69;
        /// <summary>
        /// This is a size limit placed among the index constants, not a setting index itself.
        /// </summary>
        public const int RETAIN_DATA_MAX_SIZE = 64;
        public const int CFG_CSM_PASSW_INDEX = 70;
        /// <summary>
        /// CSM password source choices run 0 to 3, capped by CSM_MAX_INDEX.
        /// </summary>
        public const int CSM_NONE_INDEX = 0;
        public const int CSM_CODE_FILE_INDEX = 1;
        public const int CSM_PASSWORD_FILE_INDEX = 2;
        public const int CSM_DEFINED_INDEX = 3;
        public const int CSM_MAX_INDEX = 3;
        public const int CFG_DSP_OSC_FREQ_KHZ = 71;
        public const int CFG_CORE_SEL = 72;
        /// <summary>
        /// Core choices are zero-based: CORE_1 is 0 and CORE_2 is 1.
        /// </summary>
        public const int CORE_1 = 0;
        public const int CORE_2 = 1;
        public const int CFG_PROGRAM_ALL_CORES_EN = 73;
        public const int CFG_GET_CORE_TYPE = 74;
        /// <summary>
        /// Core type values are not zero-based indexes and do not line up with CORE_1 and CORE_2.
        /// </summary>
        public const int C28_CORE = 28;     // 'C28x'
        public const int M3_CORE = 10;      // 'M3_'
    }
}
