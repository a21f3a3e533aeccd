// Stands in for the UI library's label: only the overflow modes the wrap reads.
public class UILabel
{
	public enum Overflow
	{
		ShrinkContent,
		ClampContent,
		ResizeFreely,
		ResizeHeight
	}
}
