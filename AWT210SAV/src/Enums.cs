namespace AWT210SAV
{
	///<summary>
	///Class of a message shown to the user
	///</summary>
	internal enum ErrorClass : int
	{
		/// <summary>
		/// The value 0 is an error message.
		/// </summary>
		Error = 0,
		/// <summary>
		/// The value 1 is a warning.
		/// </summary>
		Warning = 1,
		/// <summary>
		/// The value 2 is an information message.
		/// </summary>
		Information = 2,
	}

	///<summary>
	///Masks for the state of a menu entry
	///</summary>
	internal enum MenuStatusMasks : int
	{
		/// <summary>
		/// Same bit values as Constants.MENUSTATUSMASKS, so the two can be combined as plain ints.
		/// </summary>
		IsVisible = 0x1,
		/// <summary>
		/// Bit for an active menu entry.
		/// </summary>
		IsActive = 0x2,
		/// <summary>
		/// Bit for a checked menu entry.
		/// </summary>
		IsChecked = 0x4,
	}
}
