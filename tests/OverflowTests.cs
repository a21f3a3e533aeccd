/*
 * Each test runs one Lua expression in a fresh state with the overflow wrap registered, then
 * checks the returned value as text.
 */
using Xunit;

public class OverflowTests
{
	static string Run(string expression)
	{
		using (KeraLua.Lua lua = new KeraLua.Lua())
		{
			UILabel_OverflowWrap.Register(lua.Handle);
			// DoString returns true on failure, so this asserts that the chunk ran; its result is
			// read from the stack top before the state is disposed.
			Assert.False(lua.DoString("return " + expression));
			return lua.ToString(-1);
		}
	}

	[Fact]
	public void LuaReadsNamedModes()
	{
		Assert.Equal("ShrinkContent ClampContent ResizeFreely ResizeHeight", Run("table.concat({UILabel.Overflow.ShrinkContent(), UILabel.Overflow.ClampContent(), UILabel.Overflow.ResizeFreely(), UILabel.Overflow.ResizeHeight()}, ' ')"));
	}

	/// <summary>
	/// The tests expect 2.9 to give index 2 (ResizeFreely) and 'x' to read as 0 (ShrinkContent); 9
	/// matches no mode, so Enum.ToString yields "9".
	/// </summary>
	[Theory]
	[InlineData("2.9", "ResizeFreely")]
	[InlineData("'x'", "ShrinkContent")]
	[InlineData("9", "9")]
	public void IntToEnumTurnsNumberIntoMode(string argument, string mode)
	{
		Assert.Equal(mode, Run("UILabel.Overflow.IntToEnum(" + argument + ")"));
	}
}
