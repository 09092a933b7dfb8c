/*
 * Integer flags with distinct bits, 1 and 2, so they can be OR-ed.
 */
namespace LuaInterface
{
    public static class ToLuaFlags
    {
        public const int INDEX_ERROR = 1;
        public const int USE_INT64 = 2;
    }
}
