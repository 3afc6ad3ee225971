namespace C2000_GANG_Programmer
{
    public static class GenericConstants
    {
        /// <summary>
        /// Sixteen images, each ONE_IMAGE_BLOCK_SIZE long, span 8 MB.
        /// </summary>
        public const int NO_OF_ACTIVE_IMAGES = 16;
        public const int IMAGE_HEADER_SIZE = 0x100;	// has to match settings in makefile
        public const int MEM_HEADER_TXT_SIZE = 200;    // size of info memory header text ("Header = ABCD"). Include also terminating char.
        public const int MAX_COM_NO = 60;
        public const int MAX_COM_SPEED_INDEX = 5;		// how many baud rates available
        public const int SECURE_DEV_EN = 169; // 0xA9

        /// <summary>
        /// One target per bit of the 8-bit gang mask.
        /// </summary>
        public const int GANG_SIZE = 8;				// number of boards - NOTE does not depend on the number of images
        public const int GANG_DATA_BUF_SIZE_IN_WORDS = 64;  // size of buffer for one image
        /// <summary>
        /// Eight 16-bit words, 16 bytes in all.
        /// </summary>
        public const int INFO_CALDATA_SIZE = 8;                // Retain data block size in words (size = 8 x 16)
        public const int INFO_CALDATA_ADDR = 0x10f8;            // start address od Retain data block on MSP430G2553
        public const int RETAIN_DATA_SIZE = 64;                // Retain data block size in bytes (size = 64)
        public const int FLASH_NO_OF_SEGMENTS = 20;			// number of flash memory segments C24x.. (66 org)
        public const int FLASH_NO_OF_ALL_SEGMENTS = 20;		// number of all flash memory segments 

        public const int PROC_NAME_LEN = 23;			// max size
        public const int JTAG_DEF_LEN = 10;
        public const int PROC_GROUP_LEN = 16;			// max size

        public const int _MAX_PATH = 260;
        public const int _MAX_DRIVE = 3;
        public const int _MAX_DIR = 256;
        public const int _MAX_FNAME = 256;
        public const int _MAX_EXT = 256;
        /// <summary>
        /// 260 plus 3, 256 and 252 extra chars; 771 holds a path with its drive, dir, name and
        /// extension parts.
        /// </summary>
        public const int MAX_FILE_NAME = 771;

        public const int FLASH_PASSW_LEN = 8;				// 8 bytes

        /// <summary>
        /// 0x080000 is 524288 bytes.
        /// </summary>
        public const int ONE_IMAGE_BLOCK_SIZE = 0x080000;	// 512kB

        //------------------------------------------
        // Sound error definitions
        //------------------------------------------

        public const int BEEP_OK = 0x01;
        public const int BEEP_ERR = 0x02;
        public const int BEEP_PRG_ERR = 0x03;
        public const int BEEP_WARNING = 0x04;
    }
}
