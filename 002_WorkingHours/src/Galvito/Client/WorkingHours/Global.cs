using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using Galvito.Server;
using Galvito.Server.Modules.Employee;

namespace Galvito.Client.WorkingHours
{
	/// <summary>
	/// State and services the whole program shares.
	/// </summary>
	public static class Global
	{
		/// <summary>
		/// The signed-in employee, set by FrmMain at login; null before.
		/// </summary>
		public static EmployeeEx employeeEx;

		/// <summary>
		/// The client's settings in the registry.
		/// </summary>
		public static Regedit Config
		{
			get { return Regedit.Instance(); }
		}

		public static string GetMessage(string key)
		{
			return Properties.Resources.ResourceManager.GetString(key);
		}

		public static string GetMessage(string key, CultureInfo culture)
		{
			return Properties.Resources.ResourceManager.GetString(key, culture);
		}

		/// <summary>
		/// Starts the program at login under the given name, the process name Program passes.
		/// </summary>
		public static void SetAutoRunInStartupFolder(string name)
		{
			Regedit.EnableAutoStart(Application.ExecutablePath, name);
		}

		public static void RemoveAutoRunInStartupFolder()
		{
			Regedit.DisableAutoStart(Process.GetCurrentProcess().ProcessName);
		}
	}
}
