/*
 * Each member is a separate bit, so values combine with |.
 */
using System;

namespace LuaInterface
{
	[Flags]
	public enum InjectType
	{
		None = 0,
		After = 1,
		Before = 2,
		Replace = 4,
		ReplaceWithPreInvokeBase = 8,
		ReplaceWithPostInvokeBase = 16,
	}
}
