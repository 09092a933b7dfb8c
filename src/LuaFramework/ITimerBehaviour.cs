using UnityEngine;

namespace LuaFramework
{
    public interface ITimerBehaviour
    {
        /// <summary>
        /// In order to solve the problem of concurrent modification of List within the timer list, it cannot be traversed during modification.
        /// <para>然后依次调用, 这样每个循环只操作一次列表, 不会出现并发的问题</para>
        /// </summary>
        void TimerUpdate();
    }
}
