/// <summary>
/// Exposes the UILabel.Overflow enum to Lua as a library named "UILabel.Overflow", so scripts can
/// read its four members by name or turn a number into one. Register hands the name-to-callback
/// table to LuaScriptMgr.RegisterLib. Each callback pushes one boxed enum value onto the Lua stack.
/// </summary>
public class UILabel_OverflowWrap
{
	public UILabel_OverflowWrap()
	{
	}

	/// <summary>
	/// Each entry pairs the name scripts use with the callback that Lua invokes for it.
	/// </summary>
	private static LuaMethod[] enums = new LuaMethod[]
	{
		new LuaMethod("ShrinkContent", new LuaInterface.LuaCSFunction(GetShrinkContent)), 
		new LuaMethod("ClampContent", new LuaInterface.LuaCSFunction(GetClampContent)), 
		new LuaMethod("ResizeFreely", new LuaInterface.LuaCSFunction(GetResizeFreely)), 
		new LuaMethod("ResizeHeight", new LuaInterface.LuaCSFunction(GetResizeHeight)), 
		new LuaMethod("IntToEnum", new LuaInterface.LuaCSFunction(IntToEnum))
	};

	public static void Register(System.IntPtr L)
	{
		LuaScriptMgr.RegisterLib(L, "UILabel.Overflow", typeof(UILabel.Overflow), enums);
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetShrinkContent(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, (System.Enum)UILabel.Overflow.ShrinkContent);
		// Returning 1 tells Lua that one result is on the stack.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetClampContent(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, (System.Enum)UILabel.Overflow.ClampContent);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetResizeFreely(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, (System.Enum)UILabel.Overflow.ResizeFreely);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetResizeHeight(System.IntPtr L)
	{
		LuaScriptMgr.Push(L, (System.Enum)UILabel.Overflow.ResizeHeight);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IntToEnum(System.IntPtr L)
	{
		// Lua numbers are doubles, so the int cast truncates toward zero, e.g. 2.7 becomes 2.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// C# enum casts do not check the value, so an integer matching no member is still pushed
		// as an Overflow value.
		LuaScriptMgr.Push(L, (System.Enum)(UILabel.Overflow)arg0);
		return 1;
	}
}
