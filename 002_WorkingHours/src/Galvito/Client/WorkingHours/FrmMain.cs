using System;
using System.Windows.Forms;
using Galvito.Client.WorkingHours.Properties;
using Galvito.Server.Modules.Employee;
using Galvito.Server.Modules.User;

namespace Galvito.Client.WorkingHours
{
	/// <summary>
	/// The main window: signs the employee in and opens the leave form.
	/// </summary>
	public class FrmMain : Form
	{
		/// <summary>
		/// The tests find these controls by Name, so renaming one breaks them.
		/// </summary>
		private TextBox txtUsername = new TextBox { Name = "txtUsername" };
		private TextBox txtPassword = new TextBox { Name = "txtPassword", UseSystemPasswordChar = true };
		private Button btnLogin = new Button { Name = "btnLogin", AutoSize = true };
		private Button btnLeave = new Button { Name = "btnLeave", AutoSize = true };
		private Label lblEmployee = new Label { Name = "lblEmployee", AutoSize = true };

		public FrmMain()
		{
			Text = Resources.ProductName;
			Icon = Resources.Favicon;
			btnLogin.Text = Resources.LoginButtonLogin;
			btnLeave.Text = Resources.MenuLeaveForm;
			btnLogin.Click += btnLogin_Click;
			btnLeave.Click += btnLeave_Click;
			// Pressing Enter in either text box runs the login.
			AcceptButton = btnLogin;
			TableLayoutPanel tlpMain = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
			tlpMain.Controls.Add(new Label { Text = Resources.LoginLabelUsername, AutoSize = true }, 0, 0);
			tlpMain.Controls.Add(txtUsername, 1, 0);
			tlpMain.Controls.Add(new Label { Text = Resources.LoginLabelPassword, AutoSize = true }, 0, 1);
			tlpMain.Controls.Add(txtPassword, 1, 1);
			tlpMain.Controls.Add(btnLogin, 1, 2);
			tlpMain.Controls.Add(lblEmployee, 1, 3);
			tlpMain.Controls.Add(btnLeave, 1, 4);
			Controls.Add(tlpMain);
			ClientSize = new System.Drawing.Size(320, 190);
			StartPosition = FormStartPosition.CenterScreen;
		}

		void btnLogin_Click(object sender, EventArgs e)
		{
			// The username is trimmed but the password is not, so spaces inside a password are
			// sent as typed.
			User user = UserBiz.getInstance(Global.Config.Host).Login(txtUsername.Text.Trim(), txtPassword.Text);
			// On a refused login Global.employeeEx keeps whatever it held before.
			if (user == null)
			{
				MessageBox.Show(Resources.CommonOperateError, Resources.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Null when the user has no employee profile. The leave form reads this field and
			// posts nothing while it is null.
			Global.employeeEx = EmployeeBiz.getInstance(Global.Config.Host).GetExByUserId(user.Id);
			lblEmployee.Text = Global.employeeEx == null ? string.Empty : Global.employeeEx.Name;
		}

		void btnLeave_Click(object sender, EventArgs e)
		{
			// A form shown with ShowDialog is not disposed when it closes, so the using block
			// disposes it.
			using (FrmLeave frmLeave = new FrmLeave())
			{
				frmLeave.ShowDialog(this);
			}
		}
	}
}
