namespace AWT210SAV
{
	/// <summary>
	/// Delegate to be used for raising events
	/// </summary>
	public delegate void CultureChanged();
}
