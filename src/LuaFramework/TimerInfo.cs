/*
 * Holds one timer's tick count, stop and delete flags, and the target object and class name given
 * to the constructor.
 */
using UnityEngine;

namespace LuaFramework
{
	public class TimerInfo
	{
		public long tick;
		public bool stop;
		public bool delete = false;

		public Object target;
		public string className;

		public TimerInfo(string className, Object target)
		{
			this.className = className;
			this.target = target;
		}
	}
}
