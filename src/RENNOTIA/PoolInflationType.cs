/*
 * Two pool inflation modes: INCREMENT and DOUBLE.
 */
namespace RENNOTIA
{
    public enum PoolInflationType
    {
        INCREMENT = 0,
        DOUBLE = 1,
    }
}
