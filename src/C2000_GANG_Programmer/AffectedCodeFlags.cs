/*
 * Bit flags for where code data lies, RAM, main or info memory; they combine.
 */
namespace C2000_GANG_Programmer
{
    public static class AffectedCodeFlags
    {
        public const int F_DATA_IN_RAM = 1;
        public const int F_DATA_IN_MAIN = 2;
        public const int F_DATA_IN_INFO = 4;
    }
}
