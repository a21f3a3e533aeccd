// Stands in for the host's Lua binding layer (LuaInterface, LuaScriptMgr), on KeraLua's real Lua 5.4.
namespace LuaInterface
{
	public delegate int LuaCSFunction(System.IntPtr L);

	public class MonoPInvokeCallbackAttribute : System.Attribute
	{
		public MonoPInvokeCallbackAttribute(System.Type t)
		{
		}
	}

	public static class LuaDLL
	{
		public static double lua_tonumber(System.IntPtr L, int idx)
		{
			return KeraLua.Lua.FromIntPtr(L).ToNumber(idx);
		}
	}
}

public class LuaMethod
{
	public string name;
	public KeraLua.LuaFunction func;

	public LuaMethod(string name, LuaInterface.LuaCSFunction func)
	{
		this.name = name;
		this.func = new KeraLua.LuaFunction(func);
	}
}

public static class LuaScriptMgr
{
	public static void RegisterLib(System.IntPtr L, string libName, System.Type t, LuaMethod[] regs)
	{
		KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
		lua.PushGlobalTable();
		foreach (string part in libName.Split('.'))
		{
			if (lua.GetField(-1, part) != KeraLua.LuaType.Table)
			{
				lua.Pop(1);
				lua.NewTable();
				lua.PushCopy(-1);
				lua.SetField(-3, part);
			}
			lua.Remove(-2);
		}
		foreach (LuaMethod reg in regs)
		{
			lua.PushCFunction(reg.func);
			lua.SetField(-2, reg.name);
		}
		lua.Pop(1);
	}

	public static void Push(System.IntPtr L, System.Enum e)
	{
		KeraLua.Lua.FromIntPtr(L).PushString(e.ToString());
	}
}
