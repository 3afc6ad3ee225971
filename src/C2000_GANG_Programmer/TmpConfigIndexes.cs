/*
 * Temporary configuration indexes, each an even number from 2 to 30. Task bits are listed under
 * CFG_TMP_TASK_MASK, and they combine by OR.
 */
namespace C2000_GANG_Programmer
{
    public static class TmpConfigIndexes
    {
        public const int CFG_TMP_CLEAR = 2;
        public const int CFG_TMP_TASK_MASK = 4;
        /// <summary>
        /// Connect, erase, program and verify together give 0x01 | 0x02 | 0x08 | 0x10 = 0x1B.
        /// </summary>
        public const int CONNECT_TASK_BIT = 0x01;
        public const int ERASE_TASK_BIT = 0x02;
        public const int BLANKCHECK_TASK_BIT = 0x04;
        public const int PROGRAM_TASK_BIT = 0x08;
        public const int VERIFY_TASK_BIT = 0x10;
        public const int SECURE_TASK_BIT = 0x20;
        public const int FREQ_TEST_TASK_BIT = 0x40;
        /// <summary>
        /// 0x8000 is bit 15, well clear of the task bits 0x01 to 0x40.
        /// </summary>
        public const int RST_AND_START_FW_BIT = 0x8000;
        public const int CFG_TMP_POWER_VCC_EN = 8;
        public const int CFG_TMP_INTERFACE = 10;
        public const int CFG_TMP_GANG_MASK = 12;
        public const int CFG_TMP_VCC_ONOFF = 14;
        public const int CFG_LCD_CONTRAST = 16;
        public const int CFG_TMP_RESET = 22;
        public const int CFG_TMP_KEYBOARD_EN = 24;
        public const int CFG_TMP_VCC_SETTLE_TIME = 26;
        public const int CFG_TMP_CUMULATIVE_ST_EN = 28;
        public const int CFG_TMP_PROGRAMMING_TWO_CORES_EN = 30;
    }
}
