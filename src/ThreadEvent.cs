/*
 * ThreadEvent pairs a key with a parameter list, and NotiData pairs an event name with one
 * parameter object.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 描述：多线程事件参数类
/// </summary>
public class ThreadEvent
{
    public string Key;
    public List<object> evParams = new List<object>();
}


public class NotiData
{
    public string evName;
    public object evParam;
    public NotiData(string name,object param)
    {
        evName = name;
        evParam = param;
    }

}
