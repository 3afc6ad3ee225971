/*
 * Error and status numbers, grouped by range. 0 means no error. The lower band holds 1 to 73, and
 * 176 sits apart from it. 300 is a warning, and 301 to 320 is a communication block. Further
 * errors run from 321 to 392, a separate block runs from 600 to 609, and 999 stands alone. Gaps
 * have no names here. ERR_COMM shares its number with ERR_COMM_START, so one number can carry two
 * names, but each name has one number.
 */
namespace C2000_GANG_Programmer
{
    public static class ErrorIndexes
    {
        /// <summary>
        /// Zero is the only value meaning no error, and every other constant here is nonzero.
        /// </summary>
        public const int ERR_NONE = 0;
        public const int ERR_NO_FIRMWARE = 1;
        public const int ERR_FW_NO_CRC = 2;
        public const int ERR_FW_CRC_ERR = 3;
        public const int ERR_BOOT_CRC_ERR = 4;
        /// <summary>
        /// Numbering jumps from 4 to 10, so 5 to 9 have no names here.
        /// </summary>
        public const int ERR_ACCESS_KEY_CRC = 10;
        public const int ERR_INVALID_ACCESS_KEY = 11;
        public const int ERR_UNKNOWN_INTERFACE = 12;
        public const int ERR_VCC_TOO_LOW = 13;
        public const int ERR_VCC_TOO_HIGH = 14;
        public const int ERR_VTIO_TOO_LOW = 15;
        public const int ERR_VTIO_TOO_HIGH = 16;
        public const int ERR_HEADER_PSA = 17;
        /// <summary>
        /// 10 to 20 is an unbroken run, ending at ERR_UNKNOWN_SCRIPT_CMD.
        /// </summary>
        public const int ERR_SCRIPT_PSA = 18;
        public const int ERR_EXCEED_SCRIPT_NO = 19;
        public const int ERR_UNKNOWN_SCRIPT_CMD = 20;

        /// <summary>
        /// 21 and 22 are not named, and the list resumes at 23.
        /// </summary>
        public const int ERR_TARGET_DEV_INIT_ERR = 23;
        public const int ERR_RAM_FW_DOWNLOAD = 24;

        // low level errors
        public const int ERR_BLANK_CHECK = 25;
        public const int ERR_RD_VERIFY = 26;
        public const int ERR_FLASH_WRITE = 27;
        public const int ERR_FLASH_WR_INIT = 28;
        public const int ERR_FLASH_BP_LOCKED = 29;

        public const int ERR_INVALID_SCRIPT_TYPE = 30;
        public const int ERR_SIZE_TOO_HIGH = 31;

        public const int ERR_TARGET_DEV_ID_ERR = 32;
        public const int ERR_TARGET_IR_INTERRUPTED = 33;
        public const int ERR_WRONG_INFO_PAGE = 34;
        public const int ERR_ADDR_TOO_HIGH = 35;
        public const int ERR_INVALID_TARGET_NO = 36;

        // BB_demo_msp_gang errors
        public const int ERR_GANG_FLASH_WRITE = 41;

        // low level errors continued
        /* SD read error constants
        */

        public const int ERR_SD_READ_INVALID_RESPONSE = 42;
        /// <summary>
        /// Together with 42 above, the SD errors form the unbroken run 42 to 53, so 42 &lt;= n
        /// &lt;= 53 holds for each of them and for no other name here.
        /// </summary>
        public const int ERR_SD_BOUNDARY_ADDRESS = 43;
        public const int ERR_SD_INIT_TIMEOUT = 44;
        public const int ERR_SD_READ_TIMEOUT = 45;
        public const int ERR_SD_INIT = 46;
        public const int ERR_SD_CRC7 = 47;
        public const int ERR_SD_CRC16 = 48;
        public const int ERR_SD_WRITE_CRC = 49;
        public const int ERR_SD_DATA_WRITE = 50;
        public const int ERR_SD_WRITE_TIMEOUT = 51;
        public const int ERR_SD_READ_MBR = 52;
        public const int ERR_SD_VOLUME = 53;
        /// <summary>
        /// 54 to 56 follow on directly, then 57 has no name before 58.
        /// </summary>
        public const int ERR_ADDR_IN_FILE = 54;
        public const int ERR_READ_FILE = 55;
        public const int ERR_FILE_NOT_FOUND = 56;

        // low level errors continued
        public const int ERR_VERIFY = 58;
        public const int ERR_INTERACTIVE_RX_DATA = 59;
        /// <summary>
        /// 60 and 64 are not named, and the run from 58 reaches 73 with only those gaps.
        /// </summary>
        public const int ERR_SECURE_KEY = 61;
        public const int ERR_SECURE_DEVICE = 62;
        public const int ERR_TARGET_NOT_OPEN = 63;
        public const int ERR_SIZE_ERROR = 65;
        public const int ERR_CSM_UNLOCK = 66;
        public const int ERR_DSP_FW_OPCODE = 67;
        public const int ERR_DSP_FW_TIMEOUT = 68;
        public const int ERR_DSP_FW_START = 69;
        public const int ERR_DSP_PLL_FREQ = 70;
        public const int ERR_ERASE_TIMEOUT = 71;
        public const int ERR_RETAIN_DATA_VERIFY = 72;
        public const int ERR_BLOCK_RAM_WRITE = 73;

        /// <summary>
        /// 0xb0 equals ResponseRemoteCommands.DATA_INPROGRESS, so the in-progress response byte and
        /// this status share one number.
        /// </summary>
        public const int TASK_IN_PROGRESS = 176;        // 0xb0
        /// <summary>
        /// 300 is a warning, set just below the communication block that starts at 301.
        /// </summary>
        public const int WARNING_EMPTY_TASK = 300;

        /// <summary>
        /// ERR_COMM_START and ERR_COMM_END bound the communication errors. ERR_COMM reuses 301, and
        /// the named codes run to 313, leaving 314 to 319 unnamed; for example, 305 (ERR_SYNC) lies
        /// inside the bounds.
        /// </summary>
        public const int ERR_COMM_START = 301;
        public const int ERR_COMM = 301;
        public const int ERR_OPEN_COMM = 302;
        public const int ERR_CLOSE_COMM = 303;
        public const int ERR_SET_COMM_STATE = 304;
        public const int ERR_SYNC = 305;
        public const int ERR_RX_HDR_TIMEOUT = 306;
        public const int ERR_WRONG_BAUDRATE = 307;
        public const int ERR_COMM_BAUDRATE_CHANGE = 308;
        public const int ERR_COMM_DIAGNOSTIC_RESPONSE = 309;
        public const int ERR_OPEN_COMM_INVALID_HANDLE = 310;
        public const int ERR_OPEN_SETUP_COMM = 311;
        public const int ERR_OPEN_COMM_TIMEOUT = 312;
        public const int ERR_GET_COMM_STATE = 313;
        /// <summary>
        /// 320 is a range end only, and the next block starts right after it at 321.
        /// </summary>
        public const int ERR_COMM_END = 320;

        /// <summary>
        /// Numbers from 321 through 389 follow one after another, with no gaps across the sections
        /// below.
        /// </summary>
        public const int ERR_CMD_NOT_COMPLETED = 321;
        public const int ERR_CMD_FAILED = 322;
        public const int ERR_READ_INI = 323;
        public const int ERR_BAD_RECORD = 324;
        public const int ERR_FILE_END = 325;
        public const int ERR_FILE_IO = 326;
        public const int ERR_FILE_DETECT = 327;
        public const int ERR_FILE_OPEN = 328;
        public const int ERR_ARGUMENT = 329;
        /// <summary>
        /// 330 is named NOTE, not ERR, though it sits inside the error numbering.
        /// </summary>
        public const int NOTE_BOOT_DOWNLOADED = 330;
        public const int ERR_BUSY_USED_POLLING = 331;
        public const int ERR_IMAGE_CORRUPTED = 332;
        public const int ERR_TARGET_NOACCESS = 333;
        public const int ERR_VERIFY_FAILED = 334;

        // openprog errors

        public const int ERR_NO_PARMS = 335;
        public const int ERR_IMAGE_ERASE = 336;
        public const int ERR_IMAGE_LOAD = 337;
        public const int ERR_PARMS_LOAD = 338;
        public const int ERR_SEL_BAUDRATE = 339;
        public const int ERR_SET_VCC = 340;
        public const int ERR_WRONG_CMD = 341;
        public const int ERR_POWER_SUPPLY = 342;
        public const int ERR_EXT_VCC_IN = 343;
        public const int ERR_WRONG_DEVICE = 344;
        public const int ERR_NO_DEVICE = 345;
        public const int ERR_IMAGE_OVERWRITTEN = 346;
        public const int ERR_IMAGE_NO = 347;
        public const int ERR_CFG_FILE_OPEN_ERR = 348;
        public const int ERR_SCRIPT_HEADER_SIZE_ERR = 349;
        public const int ERR_IMAGE_ID = 350;
        public const int ERR_IMAGE_CONTENTS = 351;
        public const int ERR_IMAGE_VERIFICATION = 352;
        public const int ERR_CODE_OVERWRITTEN = 353;
        public const int ERR_CODE_FILE_CONTENTS = 354;
        public const int ERR_OPEN_FILE = 355;
        public const int ERR_FILE_NAME = 356;

        // continue gang errors

        public const int ERR_IMAGE_FILE_PASSWORD = 357;
        /// <summary>
        /// Image file errors run 357 to 368, starting with the line above.
        /// </summary>
        public const int ERR_IMAGE_FILE_PCHW = 358;
        public const int ERR_IMAGE_FILE_ID = 359;
        public const int ERR_IMAGE_FILE_CS = 360;
        public const int ERR_IMAGE_FILE_HEADER = 361;
        public const int ERR_IMAGE_FILE_NOT_MSPGANG = 362;
        public const int ERR_IMAGE_FILE_CONTENTS = 363;
        public const int ERR_IMAGE_FILE_MODE = 364;
        public const int ERR_IMAGE_FILE_OFFSET = 365;
        public const int ERR_IMAGE_FILE_HEX = 366;
        public const int ERR_IMAGE_FILE_CORRUPTED = 367;
        public const int ERR_IMAGE_FILE_UNLOCK = 368;

        // high level errors continued
        public const int ERR_CUSTOMIZED_MCU_LICENSE_FILE_OPEN = 369;
        public const int ERR_BSL_CODE_WITHIN_BSL_DISABLED = 370;
        public const int ERR_INFO_PAGE_OUT_OF_RANGE = 371;
        public const int ERR_COM_PORT_SCAN_SIZE = 372;
        public const int ERR_SELFTEST_SIZE = 373;
        public const int ERR_DATA_SIZE_TOO_HIGH = 374;
        public const int ERR_DATA_SIZE_TOO_LOW = 375;
        public const int ERR_SIZE_DEFINITION = 376;
        public const int ERR_GANG_MASK_ZERO = 377;
        public const int ERR_ADDRESS_DEFINITION = 378;
        public const int ERR_DATA_SIZE_ZERO = 379;
        public const int ERR_DCO_NO_OUT_OF_RANGE = 380;
        public const int ERR_CODE_NOT_IMPLEMENTED = 381;
        public const int ERR_TARGET_NO = 382;
        public const int ERR_CODE_FILE_ERR = 383;
        public const int ERR_PASSWORD_FILE_ERR = 384;
        public const int ERR_NOTHING_TO_PROGRAM = 385;
        public const int ERR_CODE_OUT_OF_RANGE = 386;
        public const int ERR_INVALID_NAME_INDEX = 387;
        public const int ERR_IGNORED_PART_OF_THE_CODE = 388;
        public const int ERR_IMAGE_DATA_TOO_HIGH = 389;
        /// <summary>
        /// 390 and 391 are skipped, so 392 is the only code between 389 and 600.
        /// </summary>
        public const int ERR_TERMINATED_BY_USER = 392;

        /// <summary>
        /// 600 to 609 form their own unbroken block, far above the 300s.
        /// </summary>
        public const int ERR_BOOT_FW_NOT_VALID = 600;
        public const int ERR_DSP_FW_VERIFICATION_ERR = 601;
        public const int ERR_DSP_FW_ERROR = 602;
        public const int ERR_CSM_INDEX_TOO_HIGH = 603;
        public const int ERR_RETAIN_SIZE_ERROR = 604;
        public const int ERR_RETAIN_ADDR_ERROR = 605;
        public const int ERR_RETAIN_DATA_AND_CODE_OVERWRITTEN = 606;
        public const int ERR_INVALID_MCU_TYPE = 607;
        public const int ERR_API_FIRMWARE_NOT_PRESENT = 608;
        public const int ERR_ARM_FW_ERROR = 609;

        /// <summary>
        /// 999 is the largest number here and stands alone.
        /// </summary>
        public const int ERR_INVALID_NUMBER = 999;
    }
}
