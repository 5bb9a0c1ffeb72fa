using System.Windows.Forms;

namespace Galvito.Client.WorkingHours
{
	/// <summary>
	/// Base of the program's sheet forms.
	/// </summary>
	public class AbsSheet : Form
	{
	}
}
