namespace C2000_GANG_Programmer
{
    public static class DatBufConst
    {
        /// <summary>
        /// 20 times 65536 words, i.e. 1310720 entries.
        /// </summary>
        public const int DBUFFER_SIZE = 1310720;	// 20 * 64K words buffer size
        public const int ARM_CSM_PASSWORD_SIZE = 16;    // in bytes
        public const int CSM_PASSWORD_SIZE = 16;       // in bytes
        /// <summary>
        /// Four passwords of 16 bytes each, 64 bytes in all.
        /// </summary>
        public const int NO_OF_CSM_PASSWORDS = 4;
    }
}
