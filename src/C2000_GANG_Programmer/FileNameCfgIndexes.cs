/*
 * Slots 0 to 7 for stored file names, with NAMECFG_MAX_INDEX marking the last, so eight slots in
 * all; this numbering is separate from the file types in ConfigIndexes.
 */
namespace C2000_GANG_Programmer
{
    public static class FileNameCfgIndexes
    {
        // file name configurations
        public const int CODEFILE_INDEX = 0;
        public const int SCRIPTFILE_INDEX = 1;
        public const int PASSWORDFILE_INDEX = 2;
        public const int SOUNDERRFILE_INDEX = 3;
        public const int SOUNDOKFILE_INDEX = 4;
        public const int SOUNDWARNINGFILE_INDEX = 5;
        public const int CODE_2_FILE_INDEX = 6;
        public const int IMAGE_FILE_INDEX = 7;
        public const int NAMECFG_MAX_INDEX = 7;
    }
}
