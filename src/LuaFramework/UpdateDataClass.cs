/*
 * Two internal enums with identical members for a default, failed or successful connection.
 */
using UnityEngine;


namespace LuaFramework
{
    internal enum Update1State
    {
        Defult = 0,
        ConnectionFail = 1,
        ConnectionSuc = 2,
    }

    internal enum Update2State
    {
        Defult = 0,
        ConnectionFail = 1,
        ConnectionSuc = 2,
    }
}
