namespace C2000_GANG_Programmer
{
    public static class CodeInfoTypeIndexes
    {
        /// <summary>
        /// Index values passed to CodeInfo(); odd numbers select a size in chars, the following
        /// even number the check sum of the same code.
        /// </summary>
        public const int CODE_SIZE_INFO = 0x000001;		// for CodeInfo(), index-> code 1 for size (in char)
        public const int CODE_CHECK_SUM = 0x000002;		// ... 									2 for check sum

        public const int CODE2_SIZE_INFO = 0x000003;		// 									3 for code 2 size (in char)
        public const int CODE2_CHECK_SUM = 0x000004;		// 									4 for code 2 check sum

        public const int APPEND_CODE_SIZE_INFO = 0x000005;		// 									5 for append code size (in char)
        public const int APPEND_CODE_CHECK_SUM = 0x000006;		// 									6 for append code check sum

        /// <summary>
        /// Whole-code pair follows the same odd size, even check sum pattern as the pairs above.
        /// </summary>
        public const int WHOLE_CODE_SIZE_INFO = 0x000007;		// for CodeInfo(), index-> code 7 for size (in char)
        public const int WHOLE_CODE_CHECK_SUM = 0x000008;
    }
}
