namespace Galvito.Client.WorkingHours
{
	/// <summary>
	/// Date and time formats shared by the forms.
	/// </summary>
	public static class Helper
	{
		/// <summary>
		/// Date only: a date formatted with it and parsed back is at midnight.
		/// </summary>
		public const string SortDateFormat = "yyyy-MM-dd";
		public const string SortTimeFormat = "HH:mm:ss";
		public const string LongTimeFormat = "yyyy-MM-dd HH:mm:ss";
	}
}
