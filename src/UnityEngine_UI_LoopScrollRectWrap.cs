/*
 * Exposes UnityEngine.UI.LoopScrollRect to Lua through the ToLua binding: Register records each
 * method and property accessor under a Lua-visible name, and each callback below later runs with
 * only the raw Lua state pointer. Method callbacks check how many arguments are on the stack, take
 * the target instance from slot 1, convert the remaining slots to C# types, forward the call and
 * push any result. Property accessors take the instance from slot 1 without a count check, and
 * setters read the new value from slot 2. Every callback returns how many values it left for Lua,
 * and every one catches C# exceptions and converts them through LuaDLL.toluaL_exception. Register
 * has to run on a LuaState before any Lua script uses these names, because the names exist only
 * once it has registered them.
 */
using System;
using LuaInterface;

/// <summary>
/// Stateless holder of static callbacks: nothing is cached between calls, so each callback works
/// only from what is on the Lua stack at that moment, and concurrent Lua states can share these
/// functions.
/// </summary>
public class UnityEngine_UI_LoopScrollRectWrap
{
	/// <summary>
	/// Builds the Lua class for LoopScrollRect between BeginClass and EndClass; every RegFunction
	/// and RegVar call has to sit between those two calls. UIBehaviour is given as the base type,
	/// and the third BeginClass argument is null. Each LuaCSFunction delegate wraps one static
	/// callback of this class, except __tostring, which uses a shared ToLua helper.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.LoopScrollRect), typeof(UnityEngine.EventSystems.UIBehaviour), null);
		// Lua names are exactly the C# member names, including the SrollToCell spelling and the
		// lower-case setMiniIndex and setMaxIndex, so Lua scripts must use these spellings;
		// renaming a string here renames the Lua API without touching the C# side.
		L.RegFunction("ClearCells", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.ClearCells));
		L.RegFunction("SrollToCell", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.SrollToCell));
		L.RegFunction("RefreshCells", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.RefreshCells));
		L.RegFunction("RefillCellsFromEnd", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.RefillCellsFromEnd));
		L.RegFunction("setMiniIndex", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.setMiniIndex));
		L.RegFunction("setMaxIndex", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.setMaxIndex));
		L.RegFunction("RefillCells", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.RefillCells));
		L.RegFunction("Rebuild", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.Rebuild));
		L.RegFunction("LayoutComplete", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.LayoutComplete));
		L.RegFunction("GraphicUpdateComplete", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.GraphicUpdateComplete));
		L.RegFunction("IsActive", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.IsActive));
		L.RegFunction("StopMovement", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.StopMovement));
		L.RegFunction("OnScroll", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.OnScroll));
		L.RegFunction("OnInitializePotentialDrag", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.OnInitializePotentialDrag));
		L.RegFunction("OnBeginDrag", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.OnBeginDrag));
		L.RegFunction("OnEndDrag", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.OnEndDrag));
		L.RegFunction("OnDrag", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.OnDrag));
		L.RegFunction("CalculateLayoutInputHorizontal", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.CalculateLayoutInputHorizontal));
		L.RegFunction("CalculateLayoutInputVertical", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.CalculateLayoutInputVertical));
		L.RegFunction("SetLayoutHorizontal", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.SetLayoutHorizontal));
		L.RegFunction("SetLayoutVertical", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.SetLayoutVertical));
		// __eq is the Lua equality metamethod, so a == b between two wrapped objects is routed to
		// op_Equality; __tostring is bound to ToLua.op_ToString instead of a callback from this
		// class.
		L.RegFunction("__eq", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter under one Lua field name; a null in either
		// position leaves that direction without an accessor in this class.
		L.RegVar("prefabSource", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_prefabSource), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_prefabSource));
		L.RegVar("totalCount", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_totalCount), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_totalCount));
		L.RegVar("is_boundary", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_is_boundary), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_is_boundary));
		L.RegVar("mini_index", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_mini_index), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_mini_index));
		L.RegVar("max_index", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_max_index), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_max_index));
		L.RegVar("luaGoName", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_luaGoName), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_luaGoName));
		L.RegVar("luaFunctionName", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_luaFunctionName), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_luaFunctionName));
		L.RegVar("dataSource", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_dataSource), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_dataSource));
		L.RegVar("reverseDirection", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_reverseDirection), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_reverseDirection));
		L.RegVar("rubberScale", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_rubberScale), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_rubberScale));
		// objectsToFill has a null getter: Lua can assign it through set_objectsToFill, but this
		// class registers no way to read it back.
		L.RegVar("objectsToFill", null, new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_objectsToFill));
		// getItemsSizeStart and getItemsSizeEnd get a null setter, so from Lua they are read-only
		// integer values.
		L.RegVar("getItemsSizeStart", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_getItemsSizeStart), null);
		L.RegVar("getItemsSizeEnd", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_getItemsSizeEnd), null);
		L.RegVar("content", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_content), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_content));
		L.RegVar("horizontal", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_horizontal), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_horizontal));
		L.RegVar("vertical", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_vertical), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_vertical));
		L.RegVar("movementType", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_movementType), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_movementType));
		L.RegVar("elasticity", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_elasticity), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_elasticity));
		L.RegVar("inertia", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_inertia), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_inertia));
		L.RegVar("decelerationRate", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_decelerationRate), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_decelerationRate));
		L.RegVar("scrollSensitivity", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_scrollSensitivity), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_scrollSensitivity));
		L.RegVar("viewport", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_viewport), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_viewport));
		L.RegVar("horizontalScrollbar", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_horizontalScrollbar), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_horizontalScrollbar));
		L.RegVar("verticalScrollbar", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_verticalScrollbar), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_verticalScrollbar));
		L.RegVar("horizontalScrollbarVisibility", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_horizontalScrollbarVisibility), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_horizontalScrollbarVisibility));
		L.RegVar("verticalScrollbarVisibility", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_verticalScrollbarVisibility), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_verticalScrollbarVisibility));
		L.RegVar("horizontalScrollbarSpacing", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_horizontalScrollbarSpacing), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_horizontalScrollbarSpacing));
		L.RegVar("verticalScrollbarSpacing", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_verticalScrollbarSpacing), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_verticalScrollbarSpacing));
		L.RegVar("onValueChanged", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_onValueChanged), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_onValueChanged));
		L.RegVar("velocity", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_velocity), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_velocity));
		L.RegVar("normalizedPosition", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_normalizedPosition), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_normalizedPosition));
		L.RegVar("horizontalNormalizedPosition", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_horizontalNormalizedPosition), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_horizontalNormalizedPosition));
		L.RegVar("verticalNormalizedPosition", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_verticalNormalizedPosition), new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.set_verticalNormalizedPosition));
		// The seven layout values from minWidth through layoutPriority are also read-only here:
		// each has a getter and a null setter.
		L.RegVar("minWidth", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_minWidth), null);
		L.RegVar("preferredWidth", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_preferredWidth), null);
		L.RegVar("flexibleWidth", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_flexibleWidth), null);
		L.RegVar("minHeight", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_minHeight), null);
		L.RegVar("preferredHeight", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_preferredHeight), null);
		L.RegVar("flexibleHeight", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_flexibleHeight), null);
		L.RegVar("layoutPriority", new LuaCSFunction(UnityEngine_UI_LoopScrollRectWrap.get_layoutPriority), null);
		// Closes the class opened at the start of Register, so every member registration above has
		// to come before this call.
		L.EndClass();
	}

	/// <summary>
	/// Lua form rect:ClearCells(); the colon syntax supplies rect as slot 1, so exactly one stack
	/// slot is expected. Nothing is pushed back, so the callback returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearCells(IntPtr L)
	{
		// result is assigned on both the try path and the catch path, so the single return at the
		// end always has a value to hand back to Lua.
		int result;
		try
		{
			// A dot call such as rect.ClearCells() with no self puts 0 values on the stack and
			// fails this count check, as does passing any extra argument.
			ToLua.CheckArgsCount(L, 1);
			// The generic CheckObject checks slot 1 against LoopScrollRect before the cast, so a
			// value of another type is reported before the call is made.
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			loopScrollRect.ClearCells();
			result = 0;
		}
		catch (Exception e)
		{
			// Any C# exception raised while converting arguments or inside ClearCells is converted
			// here into a Lua error, and its return value is passed back as this callback's
			// result.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:SrollToCell(index, speed), which makes three stack slots counting the
	/// instance. Both numbers arrive as Lua numbers (doubles) and are narrowed before the call,
	/// which pushes nothing and returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SrollToCell(IntPtr L)
	{
		int result;
		try
		{
			// The count is fixed at 3, so neither index nor speed can be left out;
			// rect:SrollToCell(5) has only 2 slots and is rejected here.
			ToLua.CheckArgsCount(L, 3);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			// luaL_checknumber raises a Lua error when slot 2 is neither a number nor a numeric
			// string; the (int) cast then truncates toward zero, so 3.7 becomes 3 and -0.5 becomes
			// 0.
			int index = (int)LuaDLL.luaL_checknumber(L, 2);
			// speed is narrowed from double to float, so it keeps only single precision, e.g. 0.1
			// becomes the nearest float, about 0.100000001.
			float speed = (float)LuaDLL.luaL_checknumber(L, 3);
			loopScrollRect.SrollToCell(index, speed);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:RefreshCells(); same one-slot shape as ClearCells, forwarding with no
	/// arguments and pushing nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshCells(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			loopScrollRect.RefreshCells();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Emulates an optional parameter by counting stack slots instead of calling CheckArgsCount:
	/// one slot means no order was given and 0 is passed, two slots forward the supplied number,
	/// and any other count is rejected with an error message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefillCellsFromEnd(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of values on the stack, self included:
			// rect:RefillCellsFromEnd() yields 1, rect:RefillCellsFromEnd(2) yields 2.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
				// 0 is substituted when Lua omits the second argument; changing it changes what
				// every argument-less call from Lua does.
				loopScrollRect.RefillCellsFromEnd(0);
				result = 0;
			}
			else if (num == 2)
			{
				UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
				// Truncated toward zero like the other integer arguments, so
				// rect:RefillCellsFromEnd(2.9) forwards 2.
				int order = (int)LuaDLL.luaL_checknumber(L, 2);
				loopScrollRect.RefillCellsFromEnd(order);
				result = 0;
			}
			else
			{
				// Reached for 0 slots or for 3 or more, e.g. rect:RefillCellsFromEnd(1, 2) has
				// three; the message is raised as a Lua error, and the value returned by
				// luaL_throw becomes this callback's result.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.LoopScrollRect.RefillCellsFromEnd");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:setMiniIndex(n), two slots required. This goes through the C# method
	/// setMiniIndex, while assigning rect.mini_index from Lua goes through set_mini_index and the
	/// mini_index member; the two paths are separate.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setMiniIndex(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			// Truncation toward zero applies: 4.5 gives 4 and -2.5 gives -2. A non-number in slot
			// 2 is rejected by luaL_checknumber.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			loopScrollRect.setMiniIndex(num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:setMaxIndex(n), two slots required; it calls the method setMaxIndex, which is
	/// a separate path from assigning rect.max_index through set_max_index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int setMaxIndex(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			// Same truncation as setMiniIndex: 9.99 gives 9.
			int num = (int)LuaDLL.luaL_checknumber(L, 2);
			loopScrollRect.setMaxIndex(num);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same optional-argument dispatch as RefillCellsFromEnd, with the second argument named offset
	/// and 0 used when it is omitted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefillCells(IntPtr L)
	{
		int result;
		try
		{
			// Examples: rect:RefillCells() has 1 slot and calls RefillCells(0);
			// rect:RefillCells(10) has 2 slots and calls RefillCells(10); rect:RefillCells(1, 2)
			// has 3 slots and falls to the error branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
				// The no-argument Lua call and rect:RefillCells(0) are therefore the same C# call.
				loopScrollRect.RefillCells(0);
				result = 0;
			}
			else if (num == 2)
			{
				UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
				// A fractional offset is truncated toward zero, so 7.5 forwards 7.
				int offset = (int)LuaDLL.luaL_checknumber(L, 2);
				loopScrollRect.RefillCells(offset);
				result = 0;
			}
			else
			{
				// Also reached with 0 slots, which is what a dot call with no instance produces,
				// so the message names the method rather than a missing self.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.UI.LoopScrollRect.RefillCells");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:Rebuild(update), where update is a CanvasUpdate enum value; two slots required
	/// and nothing returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Rebuild(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			// The non-generic CheckObject overload, given the enum type, returns an object, and
			// the cast unboxes it to CanvasUpdate.
			UnityEngine.UI.CanvasUpdate executing = (UnityEngine.UI.CanvasUpdate)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.CanvasUpdate));
			loopScrollRect.Rebuild(executing);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:LayoutComplete(); one slot, forwards with no arguments and pushes nothing
	/// back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LayoutComplete(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			loopScrollRect.LayoutComplete();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:GraphicUpdateComplete(); same one-slot, no-result shape as LayoutComplete.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GraphicUpdateComplete(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			loopScrollRect.GraphicUpdateComplete();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// One of the two callbacks in this class that return a value to Lua (op_Equality is the
	/// other): it pushes one boolean and returns 1 so Lua sees that single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsActive(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			bool b = loopScrollRect.IsActive();
			LuaDLL.lua_pushboolean(L, b);
			// The returned count has to match what was pushed; if it were 0, rect:IsActive() would
			// evaluate to nil in Lua.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:StopMovement(); one slot, forwards with no arguments and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopMovement(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			loopScrollRect.StopMovement();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:OnScroll(eventData), with a PointerEventData in slot 2; two slots required and
	/// nothing returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnScroll(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			// Slot 2 is checked against PointerEventData by the generic CheckObject before the
			// cast, so a plain table or number is reported before OnScroll runs.
			UnityEngine.EventSystems.PointerEventData data = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			loopScrollRect.OnScroll(data);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:OnInitializePotentialDrag(eventData). Unity's EventSystem raises the drag
	/// callbacks in the order initialize-potential-drag, begin-drag, drag (repeated), end-drag;
	/// these wrappers only forward, so a script that calls them directly sets that order itself.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnInitializePotentialDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			// Same PointerEventData check as OnScroll; the checked object is forwarded as is.
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			loopScrollRect.OnInitializePotentialDrag(eventData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:OnBeginDrag(eventData); two slots required, nothing returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnBeginDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			// The event object comes from slot 2 and has to be a PointerEventData.
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			loopScrollRect.OnBeginDrag(eventData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:OnEndDrag(eventData); closes a drag sequence when called in the EventSystem
	/// order described at OnInitializePotentialDrag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnEndDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			// Slot 2 again has to hold a PointerEventData, or the check fails before OnEndDrag
			// runs.
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			loopScrollRect.OnEndDrag(eventData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:OnDrag(eventData); in EventSystem order this is the step repeated between
	/// begin-drag and end-drag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDrag(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			// Same slot-2 PointerEventData check as the other pointer callbacks.
			UnityEngine.EventSystems.PointerEventData eventData = (UnityEngine.EventSystems.PointerEventData)ToLua.CheckObject<UnityEngine.EventSystems.PointerEventData>(L, 2);
			loopScrollRect.OnDrag(eventData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:CalculateLayoutInputHorizontal(); one slot, no result. In Unity's layout pass,
	/// horizontal input is calculated before horizontal layout is set, and the vertical pair
	/// follows; calls from Lua are not ordered by this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculateLayoutInputHorizontal(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			// Any value computed by this call is not pushed; scripts read it afterwards through
			// the read-only layout getters such as minWidth.
			loopScrollRect.CalculateLayoutInputHorizontal();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:CalculateLayoutInputVertical(); one slot, nothing pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CalculateLayoutInputVertical(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			// As with the horizontal variant, results are read afterwards through getters such as
			// minHeight and preferredHeight.
			loopScrollRect.CalculateLayoutInputVertical();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:SetLayoutHorizontal(); one slot, forwards with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLayoutHorizontal(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			loopScrollRect.SetLayoutHorizontal();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua form rect:SetLayoutVertical(); one slot, forwards with no arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLayoutVertical(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect>(L, 1);
			loopScrollRect.SetLayoutVertical();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Backs the __eq metamethod. ToObject is used instead of a checked read, so nil in a slot
	/// becomes null, and the comparison uses UnityEngine.Object's == operator, under which a
	/// destroyed object compares equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// A value that is not a UnityEngine.Object makes this cast throw InvalidCastException,
			// which the catch converts into a Lua error.
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Two Lua references to the same component give true; two different LoopScrollRect
			// components give false even if their settings match.
			bool flag = lhs == rhs;
			LuaDLL.lua_pushboolean(L, flag);
			// One boolean was pushed, so one result is reported.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.prefabSource. Like every accessor below, it does no count check: it reads
	/// slot 1 with ToObject, casts it, reads the member and pushes one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_prefabSource(IntPtr L)
	{
		// obj is declared before the try so the catch can pass the instance, which may be null, to
		// toluaL_exception together with the field-specific message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If slot 1 was nil, obj is null, the cast still succeeds, and reading the member
			// throws NullReferenceException; the catch reports it with the message below.
			UnityEngine.UI.LoopScrollPrefabSource prefabSource = ((UnityEngine.UI.LoopScrollRect)obj).prefabSource;
			// PushObject is the push helper used for the LoopScrollPrefabSource reference.
			ToLua.PushObject(L, prefabSource);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index prefabSource on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.totalCount, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_totalCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int totalCount = ((UnityEngine.UI.LoopScrollRect)obj).totalCount;
			// lua_pushinteger hands the int to Lua unchanged, so a count of 0 reads back as 0
			// rather than nil.
			LuaDLL.lua_pushinteger(L, totalCount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index totalCount on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.is_boundary, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_is_boundary(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool is_boundary = ((UnityEngine.UI.LoopScrollRect)obj).is_boundary;
			LuaDLL.lua_pushboolean(L, is_boundary);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index is_boundary on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.mini_index; it reads the member directly and does not go through
	/// setMiniIndex or any other method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mini_index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int value = ((UnityEngine.UI.LoopScrollRect)obj).mini_index;
			LuaDLL.lua_pushinteger(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mini_index on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.max_index; reads the member directly, with the same distinction from
	/// setMaxIndex as mini_index.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_max_index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int value = ((UnityEngine.UI.LoopScrollRect)obj).max_index;
			LuaDLL.lua_pushinteger(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index max_index on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.luaGoName, pushed with lua_pushstring as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_luaGoName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			string luaGoName = ((UnityEngine.UI.LoopScrollRect)obj).luaGoName;
			LuaDLL.lua_pushstring(L, luaGoName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index luaGoName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.luaFunctionName, pushed as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_luaFunctionName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			string luaFunctionName = ((UnityEngine.UI.LoopScrollRect)obj).luaFunctionName;
			LuaDLL.lua_pushstring(L, luaFunctionName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index luaFunctionName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.dataSource; the LoopScrollDataSource reference is pushed through PushObject,
	/// as prefabSource is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_dataSource(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollDataSource dataSource = ((UnityEngine.UI.LoopScrollRect)obj).dataSource;
			ToLua.PushObject(L, dataSource);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dataSource on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.reverseDirection, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_reverseDirection(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool reverseDirection = ((UnityEngine.UI.LoopScrollRect)obj).reverseDirection;
			LuaDLL.lua_pushboolean(L, reverseDirection);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index reverseDirection on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.rubberScale. The float is widened to double, which is exact, so a value
	/// stored by set_rubberScale from 0.1 reads back as 0.10000000149011612.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rubberScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float rubberScale = ((UnityEngine.UI.LoopScrollRect)obj).rubberScale;
			LuaDLL.lua_pushnumber(L, (double)rubberScale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rubberScale on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for the read-only getItemsSizeStart, pushed as a Lua integer; no setter is registered
	/// for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_getItemsSizeStart(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int getItemsSizeStart = ((UnityEngine.UI.LoopScrollRect)obj).getItemsSizeStart;
			LuaDLL.lua_pushinteger(L, getItemsSizeStart);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index getItemsSizeStart on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for the read-only getItemsSizeEnd, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_getItemsSizeEnd(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int getItemsSizeEnd = ((UnityEngine.UI.LoopScrollRect)obj).getItemsSizeEnd;
			LuaDLL.lua_pushinteger(L, getItemsSizeEnd);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index getItemsSizeEnd on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.content. RectTransform is a sealed Unity class, and the typed
	/// PushSealed&lt;RectTransform&gt; overload is used for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_content(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform content = ((UnityEngine.UI.LoopScrollRect)obj).content;
			ToLua.PushSealed<UnityEngine.RectTransform>(L, content);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index content on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.horizontal, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horizontal(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool horizontal = ((UnityEngine.UI.LoopScrollRect)obj).horizontal;
			LuaDLL.lua_pushboolean(L, horizontal);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontal on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.vertical, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_vertical(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool vertical = ((UnityEngine.UI.LoopScrollRect)obj).vertical;
			LuaDLL.lua_pushboolean(L, vertical);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index vertical on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.movementType; the nested MovementType enum goes through ToLua.Push instead
	/// of a numeric push, and set_movementType reads it back with an enum-typed check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_movementType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect.MovementType movementType = ((UnityEngine.UI.LoopScrollRect)obj).movementType;
			ToLua.Push(L, movementType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index movementType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.elasticity; float widened exactly to double for Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_elasticity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float elasticity = ((UnityEngine.UI.LoopScrollRect)obj).elasticity;
			LuaDLL.lua_pushnumber(L, (double)elasticity);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index elasticity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.inertia, pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_inertia(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool inertia = ((UnityEngine.UI.LoopScrollRect)obj).inertia;
			LuaDLL.lua_pushboolean(L, inertia);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index inertia on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.decelerationRate; float widened exactly to double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_decelerationRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float decelerationRate = ((UnityEngine.UI.LoopScrollRect)obj).decelerationRate;
			LuaDLL.lua_pushnumber(L, (double)decelerationRate);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index decelerationRate on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.scrollSensitivity; float widened exactly to double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scrollSensitivity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float scrollSensitivity = ((UnityEngine.UI.LoopScrollRect)obj).scrollSensitivity;
			LuaDLL.lua_pushnumber(L, (double)scrollSensitivity);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollSensitivity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.viewport, pushed with PushSealed&lt;RectTransform&gt; like content.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_viewport(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.RectTransform viewport = ((UnityEngine.UI.LoopScrollRect)obj).viewport;
			ToLua.PushSealed<UnityEngine.RectTransform>(L, viewport);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index viewport on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.horizontalScrollbar; the Scrollbar is pushed through ToLua.Push, not
	/// PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horizontalScrollbar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.Scrollbar horizontalScrollbar = ((UnityEngine.UI.LoopScrollRect)obj).horizontalScrollbar;
			ToLua.Push(L, horizontalScrollbar);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalScrollbar on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.verticalScrollbar, pushed the same way as the horizontal one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_verticalScrollbar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.Scrollbar verticalScrollbar = ((UnityEngine.UI.LoopScrollRect)obj).verticalScrollbar;
			ToLua.Push(L, verticalScrollbar);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalScrollbar on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.horizontalScrollbarVisibility; the nested ScrollbarVisibility enum is pushed
	/// through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horizontalScrollbarVisibility(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect.ScrollbarVisibility horizontalScrollbarVisibility = ((UnityEngine.UI.LoopScrollRect)obj).horizontalScrollbarVisibility;
			ToLua.Push(L, horizontalScrollbarVisibility);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalScrollbarVisibility on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.verticalScrollbarVisibility, pushed like its horizontal counterpart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_verticalScrollbarVisibility(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect.ScrollbarVisibility verticalScrollbarVisibility = ((UnityEngine.UI.LoopScrollRect)obj).verticalScrollbarVisibility;
			ToLua.Push(L, verticalScrollbarVisibility);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalScrollbarVisibility on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.horizontalScrollbarSpacing; float widened exactly to double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horizontalScrollbarSpacing(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float horizontalScrollbarSpacing = ((UnityEngine.UI.LoopScrollRect)obj).horizontalScrollbarSpacing;
			LuaDLL.lua_pushnumber(L, (double)horizontalScrollbarSpacing);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalScrollbarSpacing on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.verticalScrollbarSpacing; float widened exactly to double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_verticalScrollbarSpacing(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float verticalScrollbarSpacing = ((UnityEngine.UI.LoopScrollRect)obj).verticalScrollbarSpacing;
			LuaDLL.lua_pushnumber(L, (double)verticalScrollbarSpacing);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalScrollbarSpacing on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.onValueChanged; the ScrollRectEvent object itself is pushed through
	/// PushObject, so Lua receives that event object rather than a value copied out of it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onValueChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect.ScrollRectEvent onValueChanged = ((UnityEngine.UI.LoopScrollRect)obj).onValueChanged;
			ToLua.PushObject(L, onValueChanged);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onValueChanged on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.velocity; the Vector2 is pushed through ToLua.Push, and set_velocity reads
	/// one back with ToLua.ToVector2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_velocity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Vector2 velocity = ((UnityEngine.UI.LoopScrollRect)obj).velocity;
			ToLua.Push(L, velocity);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index velocity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.normalizedPosition, a Vector2 pushed the same way as velocity.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_normalizedPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.Vector2 normalizedPosition = ((UnityEngine.UI.LoopScrollRect)obj).normalizedPosition;
			ToLua.Push(L, normalizedPosition);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index normalizedPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.horizontalNormalizedPosition; float widened exactly to double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_horizontalNormalizedPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float horizontalNormalizedPosition = ((UnityEngine.UI.LoopScrollRect)obj).horizontalNormalizedPosition;
			LuaDLL.lua_pushnumber(L, (double)horizontalNormalizedPosition);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalNormalizedPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for rect.verticalNormalizedPosition; float widened exactly to double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_verticalNormalizedPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float verticalNormalizedPosition = ((UnityEngine.UI.LoopScrollRect)obj).verticalNormalizedPosition;
			LuaDLL.lua_pushnumber(L, (double)verticalNormalizedPosition);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalNormalizedPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only getter for minWidth; float widened to double. The registered layout callbacks such
	/// as CalculateLayoutInputHorizontal can be called before reading it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float minWidth = ((UnityEngine.UI.LoopScrollRect)obj).minWidth;
			LuaDLL.lua_pushnumber(L, (double)minWidth);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index minWidth on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only getter for preferredWidth; float widened to double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_preferredWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float preferredWidth = ((UnityEngine.UI.LoopScrollRect)obj).preferredWidth;
			LuaDLL.lua_pushnumber(L, (double)preferredWidth);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index preferredWidth on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only getter for flexibleWidth; float widened to double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flexibleWidth(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float flexibleWidth = ((UnityEngine.UI.LoopScrollRect)obj).flexibleWidth;
			LuaDLL.lua_pushnumber(L, (double)flexibleWidth);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flexibleWidth on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only getter for minHeight; float widened to double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float minHeight = ((UnityEngine.UI.LoopScrollRect)obj).minHeight;
			LuaDLL.lua_pushnumber(L, (double)minHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index minHeight on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only getter for preferredHeight; float widened to double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_preferredHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float preferredHeight = ((UnityEngine.UI.LoopScrollRect)obj).preferredHeight;
			LuaDLL.lua_pushnumber(L, (double)preferredHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index preferredHeight on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only getter for flexibleHeight; float widened to double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_flexibleHeight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float flexibleHeight = ((UnityEngine.UI.LoopScrollRect)obj).flexibleHeight;
			LuaDLL.lua_pushnumber(L, (double)flexibleHeight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index flexibleHeight on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only getter for layoutPriority, the one int among the layout values, so it uses
	/// lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_layoutPriority(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int layoutPriority = ((UnityEngine.UI.LoopScrollRect)obj).layoutPriority;
			LuaDLL.lua_pushinteger(L, layoutPriority);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index layoutPriority on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.prefabSource = value. Slot 1 is the instance and slot 2 the new value; it
	/// returns 0 because nothing is pushed for an assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_prefabSource(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Casting null to a reference type succeeds, so a nil instance gets past this line and
			// fails on the assignment, where the catch reports it with obj still null.
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// Slot 2 is checked against LoopScrollPrefabSource before the cast, so a wrong-typed
			// value is reported before the field changes.
			UnityEngine.UI.LoopScrollPrefabSource prefabSource = (UnityEngine.UI.LoopScrollPrefabSource)ToLua.CheckObject<UnityEngine.UI.LoopScrollPrefabSource>(L, 2);
			loopScrollRect.prefabSource = prefabSource;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index prefabSource on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.totalCount = n.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_totalCount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// Truncated toward zero: rect.totalCount = 10.9 stores 10; a non-number in slot 2 is
			// rejected by luaL_checknumber and the field keeps its old value.
			int totalCount = (int)LuaDLL.luaL_checknumber(L, 2);
			loopScrollRect.totalCount = totalCount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index totalCount on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.is_boundary = flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_is_boundary(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// Slot 2 is read through luaL_checkboolean before the member is assigned.
			bool is_boundary = LuaDLL.luaL_checkboolean(L, 2);
			loopScrollRect.is_boundary = is_boundary;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index is_boundary on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.mini_index = n; it assigns the member directly and does not call
	/// setMiniIndex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_mini_index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// Truncated toward zero: 2.8 stores 2.
			int mini_index = (int)LuaDLL.luaL_checknumber(L, 2);
			loopScrollRect.mini_index = mini_index;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index mini_index on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.max_index = n; assigns the member directly, separate from setMaxIndex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_max_index(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// Truncated toward zero: -1.2 stores -1.
			int max_index = (int)LuaDLL.luaL_checknumber(L, 2);
			loopScrollRect.max_index = max_index;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index max_index on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.luaGoName = s.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_luaGoName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// CheckString reads slot 2 as a C# string before it is stored.
			string luaGoName = ToLua.CheckString(L, 2);
			loopScrollRect.luaGoName = luaGoName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index luaGoName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.luaFunctionName = s; slot 2 is read with CheckString as in set_luaGoName.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_luaFunctionName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			string luaFunctionName = ToLua.CheckString(L, 2);
			loopScrollRect.luaFunctionName = luaFunctionName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index luaFunctionName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.dataSource = value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_dataSource(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// Slot 2 is checked against LoopScrollDataSource with the generic CheckObject before
			// the cast.
			UnityEngine.UI.LoopScrollDataSource dataSource = (UnityEngine.UI.LoopScrollDataSource)ToLua.CheckObject<UnityEngine.UI.LoopScrollDataSource>(L, 2);
			loopScrollRect.dataSource = dataSource;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index dataSource on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.reverseDirection = flag; slot 2 read with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_reverseDirection(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			bool reverseDirection = LuaDLL.luaL_checkboolean(L, 2);
			loopScrollRect.reverseDirection = reverseDirection;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index reverseDirection on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.rubberScale = x.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rubberScale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// Narrowed from double to float, so 0.1 is stored as about 0.100000001 and reads back
			// that way through get_rubberScale.
			float rubberScale = (float)LuaDLL.luaL_checknumber(L, 2);
			loopScrollRect.rubberScale = rubberScale;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index rubberScale on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The only accessor for objectsToFill, which has no getter registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_objectsToFill(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// CheckObjectArray reads slot 2 as an object[], and the resulting array is what gets
			// assigned.
			object[] objectsToFill = ToLua.CheckObjectArray(L, 2);
			loopScrollRect.objectsToFill = objectsToFill;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index objectsToFill on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.content = rectTransform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_content(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// Uses the non-generic CheckObject with typeof(RectTransform), while the getter pushes
			// with PushSealed<RectTransform>; the Lua value has to be a RectTransform either way.
			UnityEngine.RectTransform content = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			loopScrollRect.content = content;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index content on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.horizontal = flag; slot 2 read with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horizontal(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			bool horizontal = LuaDLL.luaL_checkboolean(L, 2);
			loopScrollRect.horizontal = horizontal;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontal on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.vertical = flag; slot 2 read with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_vertical(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			bool vertical = LuaDLL.luaL_checkboolean(L, 2);
			loopScrollRect.vertical = vertical;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index vertical on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.movementType = value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_movementType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// The non-generic CheckObject with the nested enum type returns an object, and the
			// cast unboxes it to MovementType, matching what get_movementType pushes.
			UnityEngine.UI.LoopScrollRect.MovementType movementType = (UnityEngine.UI.LoopScrollRect.MovementType)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.LoopScrollRect.MovementType));
			loopScrollRect.movementType = movementType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index movementType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.elasticity = x; the Lua number is narrowed to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_elasticity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			float elasticity = (float)LuaDLL.luaL_checknumber(L, 2);
			loopScrollRect.elasticity = elasticity;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index elasticity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.inertia = flag; slot 2 read with luaL_checkboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_inertia(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			bool inertia = LuaDLL.luaL_checkboolean(L, 2);
			loopScrollRect.inertia = inertia;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index inertia on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.decelerationRate = x; narrowed to float, e.g. 0.135 is stored as the nearest
	/// single-precision value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_decelerationRate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			float decelerationRate = (float)LuaDLL.luaL_checknumber(L, 2);
			loopScrollRect.decelerationRate = decelerationRate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index decelerationRate on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.scrollSensitivity = x; narrowed to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scrollSensitivity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			float scrollSensitivity = (float)LuaDLL.luaL_checknumber(L, 2);
			loopScrollRect.scrollSensitivity = scrollSensitivity;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index scrollSensitivity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.viewport = rectTransform; slot 2 is checked as a RectTransform the same way
	/// as in set_content.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_viewport(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			UnityEngine.RectTransform viewport = (UnityEngine.RectTransform)ToLua.CheckObject(L, 2, typeof(UnityEngine.RectTransform));
			loopScrollRect.viewport = viewport;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index viewport on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.horizontalScrollbar = scrollbar.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horizontalScrollbar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// The generic CheckObject<Scrollbar> checks slot 2 before the cast.
			UnityEngine.UI.Scrollbar horizontalScrollbar = (UnityEngine.UI.Scrollbar)ToLua.CheckObject<UnityEngine.UI.Scrollbar>(L, 2);
			loopScrollRect.horizontalScrollbar = horizontalScrollbar;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalScrollbar on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.verticalScrollbar = scrollbar; slot 2 is checked as in the horizontal
	/// setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_verticalScrollbar(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			UnityEngine.UI.Scrollbar verticalScrollbar = (UnityEngine.UI.Scrollbar)ToLua.CheckObject<UnityEngine.UI.Scrollbar>(L, 2);
			loopScrollRect.verticalScrollbar = verticalScrollbar;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalScrollbar on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.horizontalScrollbarVisibility = value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horizontalScrollbarVisibility(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// Unboxed from the object returned by the enum-typed CheckObject, mirroring the
			// ToLua.Push used by the getter.
			UnityEngine.UI.LoopScrollRect.ScrollbarVisibility horizontalScrollbarVisibility = (UnityEngine.UI.LoopScrollRect.ScrollbarVisibility)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.LoopScrollRect.ScrollbarVisibility));
			loopScrollRect.horizontalScrollbarVisibility = horizontalScrollbarVisibility;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalScrollbarVisibility on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.verticalScrollbarVisibility = value; same enum check and unboxing as the
	/// horizontal setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_verticalScrollbarVisibility(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			UnityEngine.UI.LoopScrollRect.ScrollbarVisibility verticalScrollbarVisibility = (UnityEngine.UI.LoopScrollRect.ScrollbarVisibility)ToLua.CheckObject(L, 2, typeof(UnityEngine.UI.LoopScrollRect.ScrollbarVisibility));
			loopScrollRect.verticalScrollbarVisibility = verticalScrollbarVisibility;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalScrollbarVisibility on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.horizontalScrollbarSpacing = x; narrowed to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horizontalScrollbarSpacing(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			float horizontalScrollbarSpacing = (float)LuaDLL.luaL_checknumber(L, 2);
			loopScrollRect.horizontalScrollbarSpacing = horizontalScrollbarSpacing;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalScrollbarSpacing on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.verticalScrollbarSpacing = x; narrowed to float.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_verticalScrollbarSpacing(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			float verticalScrollbarSpacing = (float)LuaDLL.luaL_checknumber(L, 2);
			loopScrollRect.verticalScrollbarSpacing = verticalScrollbarSpacing;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalScrollbarSpacing on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.onValueChanged = event.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onValueChanged(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// Slot 2 is checked against the nested ScrollRectEvent type with the generic
			// CheckObject before it is assigned.
			UnityEngine.UI.LoopScrollRect.ScrollRectEvent onValueChanged = (UnityEngine.UI.LoopScrollRect.ScrollRectEvent)ToLua.CheckObject<UnityEngine.UI.LoopScrollRect.ScrollRectEvent>(L, 2);
			loopScrollRect.onValueChanged = onValueChanged;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onValueChanged on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.velocity = v.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_velocity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// Slot 2 is read with ToLua.ToVector2, the counterpart of the ToLua.Push used by
			// get_velocity, instead of a Check call.
			UnityEngine.Vector2 velocity = ToLua.ToVector2(L, 2);
			loopScrollRect.velocity = velocity;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index velocity on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.normalizedPosition = v.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_normalizedPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// Read with ToLua.ToVector2 like velocity; the x and y components end up in the
			// Vector2 assigned on the next line.
			UnityEngine.Vector2 normalizedPosition = ToLua.ToVector2(L, 2);
			loopScrollRect.normalizedPosition = normalizedPosition;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index normalizedPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.horizontalNormalizedPosition = x.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_horizontalNormalizedPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// Narrowed from double to float before assignment, e.g. 0.5 is stored exactly and 0.3
			// as the nearest float.
			float horizontalNormalizedPosition = (float)LuaDLL.luaL_checknumber(L, 2);
			loopScrollRect.horizontalNormalizedPosition = horizontalNormalizedPosition;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index horizontalNormalizedPosition on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for rect.verticalNormalizedPosition = y.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_verticalNormalizedPosition(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UnityEngine.UI.LoopScrollRect loopScrollRect = (UnityEngine.UI.LoopScrollRect)obj;
			// Narrowed from double to float before assignment; a non-number in slot 2 is rejected
			// by luaL_checknumber and the position is left as it was.
			float verticalNormalizedPosition = (float)LuaDLL.luaL_checknumber(L, 2);
			loopScrollRect.verticalNormalizedPosition = verticalNormalizedPosition;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index verticalNormalizedPosition on a nil value");
		}
		return result;
	}
}
