/*
 * File format codes: 0 is auto, then TI-TXT and Intel HEX.
 */
namespace C2000_GANG_Programmer
{
    public static class FileTypesIndexes
    {
        public const int FILETYPE_AUTO = 0;
        public const int FILETYPE_TI_TXT = 1;
        public const int FILETYPE_INTEL_HEX = 2;
    }
}
