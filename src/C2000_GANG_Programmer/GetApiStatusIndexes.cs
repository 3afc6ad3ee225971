/*
 * Selectors 10, 12 and 14 naming which API status value to read.
 */
namespace C2000_GANG_Programmer
{
    public static class GetApiStatusIndexes
    {
        public const int GET_APP_FLAGS = 10;
        public const int GET_LAST_STATUS = 12;
        public const int GET_LAST_ERROR_NO = 14;
    }
}
