// The start: does the host's part, then runs each argument as a Lua chunk.
public static class Program
{
	public static void Main(string[] args)
	{
		using (KeraLua.Lua lua = new KeraLua.Lua())
		{
			UILabel_OverflowWrap.Register(lua.Handle);
			foreach (string chunk in args)
			{
				if (lua.DoString(chunk))
				{
					System.Console.Error.WriteLine(lua.ToString(-1));
					lua.Pop(1);
				}
			}
		}
	}
}
