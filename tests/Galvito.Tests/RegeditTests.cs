using Galvito.Server;
using Microsoft.Win32;
using Xunit;

namespace Galvito.Tests
{
    /// <summary>
    /// Runs against the registry of the HOME the test command points at a fresh folder.
    /// </summary>
    public class RegeditTests
    {
        /// <summary>
        /// Both keys live under HKEY_CURRENT_USER of the fresh registry.
        /// </summary>
        private const string AppKey = @"Software\Galvetra\WorkingHoursClient";
        private const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        [Fact]
        public void InstanceStoresTheHostDefaultWhenHostIsAbsent()
        {
            using (RegistryKey app = Registry.CurrentUser.CreateSubKey(AppKey))
            {
                // The false argument means no exception is thrown when the value is already
                // absent.
                app.DeleteValue(Regedit.KeyHost, false);
            }
            // Clears the singleton so that Instance runs its first-time setup again.
            Regedit.single = null;
            Assert.NotNull(Regedit.Instance());
            Assert.Equal("https://galvito.example", Regedit.getMessage(Regedit.KeyHost));
        }

        [Fact]
        public void SetMessageThenGetMessageReturnsTheValueAndAnAbsentValueIsNull()
        {
            // Makes sure the key exists in the fresh registry before the write.
            Registry.CurrentUser.CreateSubKey(AppKey).Close();
            Regedit.setMessage(Regedit.KeyRemindTime, "3600");
            Assert.Equal("3600", Regedit.getMessage(Regedit.KeyRemindTime));
            Assert.Null(Regedit.getMessage("NoSuchValue"));
        }

        [Fact]
        public void EnableAndDisableAutoStartAddAndRemoveTheRunValue()
        {
            // The fresh registry has no Run key, so it is created first.
            Registry.CurrentUser.CreateSubKey(RunKey).Close();
            Regedit.EnableAutoStart("/opt/app/WorkingHours.exe", "WorkingHoursTest");
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey(RunKey))
            {
                // The path is stored in quotes, so a path with spaces stays a single command.
                Assert.Equal("\"/opt/app/WorkingHours.exe\"", run.GetValue("WorkingHoursTest"));
            }
            Regedit.DisableAutoStart("WorkingHoursTest");
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey(RunKey))
            {
                Assert.Null(run.GetValue("WorkingHoursTest"));
            }
        }
    }
}
