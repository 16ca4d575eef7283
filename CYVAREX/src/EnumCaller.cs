namespace CYVAREX.Src
{
	/// <summary>
	/// Members take implicit values 0 to 3 in declaration order, so reordering them changes their
	/// numbers.
	/// </summary>
	public enum EnumCaller
	{
		Cancel,
		Apply,
		OK,
		Close_gui
	}
}
