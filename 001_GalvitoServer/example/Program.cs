using Galvito.Server;
using Galvito.Server.Modules.Employee;
using Galvito.Server.Modules.User;
using System;
using System.Collections.Generic;

namespace Galvito.Server.Example
{
    /// <summary>
    /// Runs the library's jobs in order against a backend, e.g. the stand-in in stubs/GalvitoApi:
    /// login, employee profile, standard values, configuration search, the three labor log creates
    /// and the labor log list.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Exit codes: 2 for missing arguments, 1 when the login is refused or the user has no
        /// employee profile, 0 after all jobs have run.
        /// </summary>
        private static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: mono GalvitoServer.Example.exe <backend URL> <login> <password> [config name]");
                return 2;
            }
            // The library appends paths that start with '/' to the host.
            string host = args[0].TrimEnd('/');
            // A refused login comes back as null rather than as an exception, so it is checked
            // before any later job uses user.Id.
            User user = UserBiz.getInstance(host).Login(args[1], args[2]);
            Console.WriteLine("login: " + (user == null ? "refused" : "user " + user.Id + " " + user.NickName));
            if (user == null)
            {
                return 1;
            }
            // Every labor log below copies its ids from this profile, so a null profile ends the
            // run here.
            EmployeeEx employee = EmployeeBiz.getInstance(host).GetExByUserId(user.Id);
            Console.WriteLine("employee: " + employee);
            if (employee == null)
            {
                return 1;
            }
            Console.WriteLine("standard values: " + EmployeeBiz.getInstance(host).GetStandardValueKeyByUserId(user.Id));
            // The fourth argument is optional. Without it, an empty name is passed and the search
            // still runs.
            List<Config> configs = ConfigBiz.getInstance(host).GetConfig(args.Length > 3 ? args[3] : "");
            Console.WriteLine("configs: " + (configs == null ? "none" : string.Join(", ", configs)));

            LaborLogBiz laborLogs = LaborLogBiz.getInstance(host);
            // ShiftBegin counts seconds after local midnight, e.g. 30600 = 08:30. With no shift, 8
            // * 3600 (08:00) is used. The local time is then turned into UTC.
            DateTime begin = DateTime.Today.AddSeconds(employee.Shift == null ? 8 * 3600 : employee.Shift.ShiftBegin).ToUniversalTime();
            LaborLog log = NewLaborLog<LaborLog>(employee, begin, 2, "example: work order");
            log.OrderNumber = "WO-1001";
            Console.WriteLine("create: " + laborLogs.create(log));

            // Starts where the first log ends, at begin + 2 h, so the two logs do not overlap.
            LaborLogEx logEx = NewLaborLog<LaborLogEx>(employee, begin.AddHours(2), 1, "example: with members");
            LaborLogMember member = new LaborLogMember();
            member.OrderNumber = "WO-1002";
            member.Activity = "Setup";
            // The member copies the times of its parent log.
            member.StartTime = logEx.StartTime;
            member.EndTime = logEx.EndTime;
            member.ElapsedTime = logEx.ElapsedTime;
            member.Qty = 10;
            logEx.Members = new List<LaborLogMember> { member };
            Console.WriteLine("createByEx: " + laborLogs.createByEx(logEx));

            // Placed on the next day at the same start time, for eight hours.
            Console.WriteLine("createLeave: " + laborLogs.createLeave(NewLaborLog<LaborLog>(employee, begin.AddDays(1), 8, "example: leave")));

            List<LaborLog> page = laborLogs.Page(employee.Name);
            Console.WriteLine("page: " + (page == null ? "failed" : page.Count + " labor logs"));
            // Page returns null on failure. The empty list lets the loop run without a null check.
            foreach (LaborLog found in page ?? new List<LaborLog>())
            {
                Console.WriteLine("  " + found);
            }
            return 0;
        }

        /// <summary>
        /// The new() constraint lets the same filler build both LaborLog and LaborLogEx.
        /// </summary>
        private static T NewLaborLog<T>(EmployeeEx employee, DateTime start, int hours, string memo) where T : LaborLog, new()
        {
            T log = new T();
            log.EmployeeId = employee.Id;
            log.BadgeNumber = employee.BadgeNumber;
            log.ShiftId = employee.ShiftId;
            log.DepartmentId = employee.DepartmentId;
            log.StartTime = start;
            log.EndTime = start.AddHours(hours);
            // ElapsedTime is in milliseconds: 2 h = 7,200,000. The int product overflows above 596
            // hours.
            log.ElapsedTime = hours * 3600 * 1000;
            log.Memo = memo;
            return log;
        }
    }
}
