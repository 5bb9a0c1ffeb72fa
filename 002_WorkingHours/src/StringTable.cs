namespace App.Strings
{
	/// <summary>
	/// The program's strings: control and form names, default texts, formats, the log settings
	/// and log texts. One accessor for each index in use.
	/// </summary>
	internal static class StringTable
	{
		public static string StringAt0() { return ""; }
		public static string StringAt4() { return "lblTo"; }
		public static string StringAt6() { return "Microsoft Sans Serif"; }
		public static string StringAt25() { return "en-US"; }
		public static string StringAt27() { return "zh-CN"; }
		public static string StringAt33() { return "tlpMain"; }
		public static string StringAt41() { return "HH:mm"; }
		public static string StringAt57() { return "flpDateRange"; }
		public static string StringAt73() { return "$this.Icon"; }
		public static string StringAt146() { return "Leave"; }
		public static string StringAt170() { return "btnOk"; }
		public static string StringAt171() { return "OK"; }
		public static string StringAt173() { return "tlpWorkHours"; }
		public static string StringAt177() { return "lblHourUnit"; }
		public static string StringAt178() { return "h"; }
		public static string StringAt182() { return "lblName"; }
		public static string StringAt183() { return "Name"; }
		public static string StringAt184() { return "txtName"; }
		public static string StringAt185() { return "lblDepartment"; }
		public static string StringAt186() { return "Department"; }
		public static string StringAt187() { return "txtDepartment"; }
		public static string StringAt189() { return "To"; }
		public static string StringAt190() { return "cmbBeginDate"; }
		/// <summary>
		/// Fallback folders of the log, each used when the one before can't be made.
		/// </summary>
		public static string StringAt291() { return "%LOCALAPPDATA%"; }
		public static string StringAt292() { return "%TEMP%"; }
		/// <summary>
		/// The log folder, the layout, the date pattern the daily files add to the name, and the
		/// pattern that finds those files for the cleanup.
		/// </summary>
		public static string StringAt317() { return "Logs"; }
		public static string StringAt318() { return "%date [%thread] %-5level %logger - %message%newline"; }
		public static string StringAt319() { return "'.'yyyy-MM-dd'.log'"; }
		public static string StringAt320() { return "*.log"; }
		public static string StringAt321() { return "Starting"; }
		public static string StringAt322() { return "Environment ready"; }
		public static string StringAt323() { return ": unhandled exception: "; }
		public static string StringAt324() { return ": thread exception: "; }
		public static string StringAt325() { return "Product name: "; }
		/// <summary>
		/// Resource key of the product name.
		/// </summary>
		public static string StringAt326() { return "PRODUCT_NAME"; }
		public static string StringAt327() { return "Product name (zh-CN): "; }
		public static string StringAt328() { return "Product name (en-US): "; }
		/// <summary>
		/// Date part that FrmLeave puts before Helper.SortTimeFormat to parse a date and time.
		/// </summary>
		public static string StringAt348() { return "yyyy-MM-dd "; }
		public static string StringAt353() { return "txtMemo"; }
		public static string StringAt354() { return "lblMemo"; }
		public static string StringAt355() { return "Memo"; }
		public static string StringAt356() { return "numUpWorkHours"; }
		public static string StringAt357() { return "lblBeginDate"; }
		public static string StringAt358() { return "From"; }
		public static string StringAt359() { return "dtpBeginTime"; }
		public static string StringAt360() { return "cmbEndDate"; }
		public static string StringAt361() { return "dtpEndTime"; }
		public static string StringAt362() { return "lblEndDate"; }
		public static string StringAt363() { return "~"; }
		public static string StringAt364() { return "FrmLeave"; }
	}
}
