using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galvito.Client.WorkingHours;
using Galvito.Server;
using Galvito.Server.Modules.Employee;
using log4net;
using Xunit;

namespace Galvito.Tests
{
    /// <summary>
    /// The WorkingHours program's windows (under Xvfb) and its logging.
    /// </summary>
    public class WorkingHoursTests
    {
        [Fact]
        public void MainWindowLoginFillsTheEmployeeAndAWrongPasswordLeavesItEmpty()
        {
            Backend.UseAsClientHost();
            // The field is static and shared. Clearing it shows that the wrong password below
            // leaves it unset.
            Global.employeeEx = null;
            string shown = null;
            var captions = Ui.Run(() =>
            {
                using (FrmMain form = new FrmMain())
                {
                    form.Show();
                    Ui.Find<TextBox>(form, "txtUsername").Text = Backend.Login;
                    Ui.Find<TextBox>(form, "txtPassword").Text = "wrong";
                    Ui.Find<Button>(form, "btnLogin").PerformClick();
                    Assert.Null(Global.employeeEx);
                    Ui.Find<TextBox>(form, "txtPassword").Text = Backend.Password;
                    Ui.Find<Button>(form, "btnLogin").PerformClick();
                    shown = Ui.Find<Label>(form, "lblEmployee").Text;
                }
            });
            // Caption of the one error box, shown for the wrong password.
            Assert.Equal(new[] { "Working Hours" }, captions);
            Assert.Equal("Ada Lindqvist", ((Employee)Global.employeeEx).Name);
            Assert.Equal("Ada Lindqvist", shown);
        }

        [Fact]
        public void LeaveFormPostsTheLeaveWithShiftTimesOnTheChosenDates()
        {
            Backend.UseAsClientHost();
            Global.employeeEx = EmployeeBiz.getInstance(Backend.Host).GetExByUserId(Backend.SignIn().Id);
            string name = null, department = null;
            var captions = Ui.Run(() =>
            {
                using (FrmLeave form = new FrmLeave())
                {
                    form.Show();
                    name = Ui.Find<TextBox>(form, "txtName").Text;
                    department = Ui.Find<TextBox>(form, "txtDepartment").Text;
                    // 7.5 h becomes 27,000,000 ms in ElapsedTime.
                    Ui.Find<NumericUpDown>(form, "numUpWorkHours").Value = 7.5m;
                    // Only the dates count. The 15:00 and 09:00 picks are replaced by the shift's
                    // 08:30 start and 17:30 end.
                    Ui.Find<DateTimePicker>(form, "cmbBeginDate").Value = new DateTime(2027, 3, 1, 15, 0, 0);
                    Ui.Find<DateTimePicker>(form, "cmbEndDate").Value = new DateTime(2027, 3, 2, 9, 0, 0);
                    // The memo is stored trimmed.
                    Ui.Find<RichTextBox>(form, "txtMemo").Text = "  Family visit ";
                    Ui.Find<Button>(form, "btnOk").PerformClick();
                }
            });
            Assert.Equal("Ada Lindqvist", name);
            Assert.Equal("Assembly", department);
            Assert.Equal(new[] { "Success" }, captions);
            LaborLogEx leave = Backend.Api.LaborLogs.Last();
            Assert.Contains(leave.Id, Backend.Api.LeaveIds);
            Assert.Equal(11, leave.EmployeeId);
            Assert.Equal("B-0011", leave.BadgeNumber);
            // Compared in UTC, so a difference in DateTimeKind does not matter.
            Assert.Equal(new DateTime(2027, 3, 1, 8, 30, 0).ToUniversalTime(), leave.StartTime.ToUniversalTime());
            Assert.Equal(new DateTime(2027, 3, 2, 17, 30, 0).ToUniversalTime(), leave.EndTime.ToUniversalTime());
            Assert.Equal(27000000, leave.ElapsedTime);
            Assert.Equal("Family visit", leave.Memo);
        }

        [Fact]
        public void LeaveFormOfAnEmployeeWithoutAShiftPostsTheChosenDatesAtMidnight()
        {
            Backend.UseAsClientHost();
            Global.employeeEx = EmployeeBiz.getInstance(Backend.Host).GetExByUserId(Backend.SignIn().Id);
            // Without a shift, the chosen dates are posted at midnight.
            Global.employeeEx.Shift = null;
            var captions = Ui.Run(() =>
            {
                using (FrmLeave form = new FrmLeave())
                {
                    form.Show();
                    Ui.Find<NumericUpDown>(form, "numUpWorkHours").Value = 8;
                    Ui.Find<DateTimePicker>(form, "cmbBeginDate").Value = new DateTime(2027, 4, 5);
                    Ui.Find<DateTimePicker>(form, "cmbEndDate").Value = new DateTime(2027, 4, 6);
                    Ui.Find<Button>(form, "btnOk").PerformClick();
                }
            });
            Assert.Equal(new[] { "Success" }, captions);
            LaborLogEx leave = Backend.Api.LaborLogs.Last();
            Assert.Equal(new DateTime(2027, 4, 5).ToUniversalTime(), leave.StartTime.ToUniversalTime());
            Assert.Equal(new DateTime(2027, 4, 6).ToUniversalTime(), leave.EndTime.ToUniversalTime());
        }

        [Fact]
        public void LeaveFormPostsNothingWithZeroHoursOrWithoutAnEmployee()
        {
            Backend.UseAsClientHost();
            Global.employeeEx = EmployeeBiz.getInstance(Backend.Host).GetExByUserId(Backend.SignIn().Id);
            int stored = Backend.Api.LaborLogs.Count;
            Color hoursColor = Color.Empty;
            var captions = Ui.Run(() =>
            {
                using (FrmLeave form = new FrmLeave())
                {
                    form.Show();
                    // The hours start at zero. Pressing OK shows a Notice, turns the hours field
                    // red and stores nothing.
                    Ui.Find<Button>(form, "btnOk").PerformClick();
                    hoursColor = Ui.Find<NumericUpDown>(form, "numUpWorkHours").ForeColor;
                }
            });
            Assert.Equal(new[] { "Notice" }, captions);
            Assert.Equal(Color.Red, hoursColor);
            Assert.Equal(stored, Backend.Api.LaborLogs.Count);

            // With no employee signed in, nothing is stored even with 8 hours entered.
            Global.employeeEx = null;
            captions = Ui.Run(() =>
            {
                using (FrmLeave form = new FrmLeave())
                {
                    form.Show();
                    Ui.Find<NumericUpDown>(form, "numUpWorkHours").Value = 8;
                    Ui.Find<Button>(form, "btnOk").PerformClick();
                }
            });
            Assert.Equal(new[] { "Notice", "Notice" }, captions);
            Assert.Equal(stored, Backend.Api.LaborLogs.Count);
        }

        [Fact]
        public void ConfigureLoggingWritesTheLogFileAndDeletesLogsOlderThanSevenDays()
        {
            string logs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
            Directory.CreateDirectory(logs);
            string old = Path.Combine(logs, "old.log"), recent = Path.Combine(logs, "recent.log");
            File.WriteAllText(old, "old");
            // Eight days old is deleted and six days old is kept, which puts the cutoff at seven
            // days.
            File.SetLastWriteTime(old, DateTime.Now.AddDays(-8));
            File.WriteAllText(recent, "recent");
            File.SetLastWriteTime(recent, DateTime.Now.AddDays(-6));
            try
            {
                LogConfigurator.ConfigureLogging("wh-test");
                ILog log = LogManager.GetLogger(typeof(WorkingHoursTests));
                log.Info("info reaches the file");
                // Debug is below the file's threshold, so only Info is written.
                log.Debug("debug stays out");

                Assert.False(File.Exists(old));
                Assert.True(File.Exists(recent));
                string written = Directory.GetFiles(logs, "wh-test*").Single();
                // The appender still holds the file open, so it is read with shared access.
                using (StreamReader reader = new StreamReader(new FileStream(written, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    string text = reader.ReadToEnd();
                    Assert.Contains("info reaches the file", text);
                    Assert.DoesNotContain("debug stays out", text);
                }
            }
            finally
            {
                // Resetting releases the log file before its folder is deleted.
                LogManager.GetRepository().ResetConfiguration();
                Directory.Delete(logs, true);
            }
        }
    }
}
