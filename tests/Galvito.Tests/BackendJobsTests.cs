using System.Collections.Generic;
using System.Linq;
using Galvito.Server;
using Galvito.Server.Modules.Employee;
using Galvito.Server.Modules.User;
using log4net;
using log4net.Appender;
using log4net.Config;
using Xunit;

namespace Galvito.Tests
{
    /// <summary>
    /// The library's HTTP jobs against the stand-in backend.
    /// </summary>
    public class BackendJobsTests
    {
        [Fact]
        public void LoginReturnsTheUserAndKeepsTheTokenOutOfTheLogAndAWrongPasswordGivesNull()
        {
            // The form body must carry a password with form characters unchanged.
            Assert.Equal(102, UserBiz.getInstance(Backend.Host).Login("ben", "ben+pass&2").Id);

            // Captures every log event during sign-in, to check that the token never reaches the
            // log.
            MemoryAppender logged = new MemoryAppender();
            BasicConfigurator.Configure(logged);
            User user;
            try
            {
                user = Backend.SignIn();
            }
            finally
            {
                // Reset in finally so that later tests do not log into this appender.
                LogManager.GetRepository().ResetConfiguration();
            }
            Assert.DoesNotContain(logged.GetEvents(), e => e.RenderedMessage.Contains(user.Username));
            Assert.Equal(101, user.Id);
            Assert.Equal("Ada", user.NickName);
            Assert.Equal("Galvetra Works", user.enterpriseName);
            Assert.False(string.IsNullOrEmpty(user.Username));
            // After login, Username holds the access token, and the HTTP helper keeps the same
            // value for later requests.
            Assert.Equal(user.Username, Galvito.Server.Client.Server.AccessToken);

            // A wrong password gives null and leaves the stored token unchanged.
            Assert.Null(UserBiz.getInstance(Backend.Host).Login(Backend.Login, "wrong"));
            Assert.Equal(user.Username, Galvito.Server.Client.Server.AccessToken);
        }

        [Fact]
        public void EmployeeProfileOfTheUserAndNullForAnUnknownUser()
        {
            int userId = Backend.SignIn().Id;
            EmployeeEx employee = EmployeeBiz.getInstance(Backend.Host).GetExByUserId(userId);
            Assert.Equal(11, employee.Id);
            Assert.Equal("Ada Lindqvist", employee.Name);
            Assert.Equal("Assembly", employee.DepartmentName);
            // Seconds after midnight: 30600 = 8.5 h = 08:30, and 63000 = 17.5 h = 17:30.
            Assert.Equal(30600, employee.Shift.ShiftBegin);
            Assert.Equal(63000, employee.Shift.ShiftEnd);
            Assert.Equal("Assembly standard", employee.StandardValueKey.Name);

            // An unknown user id gives null rather than an exception.
            Assert.Null(EmployeeBiz.getInstance(Backend.Host).GetExByUserId(999));
        }

        [Fact]
        public void StandardValuesOfTheUser()
        {
            int userId = Backend.SignIn().Id;
            StandardValueKey values = EmployeeBiz.getInstance(Backend.Host).GetStandardValueKeyByUserId(userId);
            Assert.Equal(5, values.Id);
            Assert.Equal("Welding", values.ActivityLabelTwo);
            Assert.Equal("Training", values.ActivityLabelSix);
        }

        [Fact]
        public void ConfigSearchReturnsTheEntriesWhoseNameContainsTheName()
        {
            Backend.SignIn();
            List<Config> configs = ConfigBiz.getInstance(Backend.Host).GetConfig("leave");
            // Only names containing "leave" are returned, in this order, with values as strings.
            Assert.Equal(new[] { "leave.maxHours=240", "leave.step=0.5" }, configs.Select(c => c.Name + "=" + c.Val));
        }

        [Fact]
        public void CreatesAreStoredAndPageFindsThemAndAnUnknownEmployeeIsRefused()
        {
            EmployeeEx employee = EmployeeBiz.getInstance(Backend.Host).GetExByUserId(Backend.SignIn().Id);
            LaborLogBiz biz = LaborLogBiz.getInstance(Backend.Host);
            // ElapsedTime is in milliseconds: 3,600,000 = 1 h, and 28,800,000 = 8 h.
            LaborLog log = new LaborLog { EmployeeId = employee.Id, OrderNumber = "WO-7", ElapsedTime = 3600000, Memo = "create" };
            LaborLogEx logEx = new LaborLogEx { EmployeeId = employee.Id, Memo = "createByEx" };
            logEx.Members = new List<LaborLogMember> { new LaborLogMember { Activity = "Setup", Qty = 4 } };
            LaborLog leave = new LaborLog { EmployeeId = employee.Id, ElapsedTime = 28800000, Memo = "createLeave" };

            Assert.True(biz.create(log));
            Assert.True(biz.createByEx(logEx));
            Assert.True(biz.createLeave(leave));
            // Employee 999 does not exist, so both creates report false and store nothing.
            Assert.False(biz.create(new LaborLog { EmployeeId = 999, Memo = "nobody" }));
            Assert.False(biz.createLeave(new LaborLog { EmployeeId = 999, Memo = "nobody" }));

            // Page matches part of the employee name. A name with no logs gives an empty list, not
            // null.
            List<LaborLog> page = biz.Page("Lindqvist");
            Assert.Contains(page, l => l.Memo == "create" && l.OrderNumber == "WO-7" && l.ElapsedTime == 3600000);
            Assert.Contains(page, l => l.Memo == "createByEx");
            Assert.Contains(page, l => l.Memo == "createLeave" && l.ElapsedTime == 28800000);
            Assert.DoesNotContain(page, l => l.Memo == "nobody");
            Assert.Empty(biz.Page("Okafor"));

            LaborLogEx stored = Backend.Api.LaborLogs.Single(l => l.Memo == "createByEx");
            Assert.Equal("Setup", stored.Members.Single().Activity);
            Assert.Contains(Backend.Api.LaborLogs.Single(l => l.Memo == "createLeave").Id, Backend.Api.LeaveIds);
        }
    }
}
