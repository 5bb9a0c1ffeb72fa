/*
 * Keeps the client's per-user settings in the Windows registry, under HKCU\Software, a company
 * subkey and then KeyAppName. The first Instance call creates the key path and writes defaults for
 * any missing setting. After that, the static setMessage and getMessage read and write single
 * string values on that same hard-coded path, and the properties read through getMessage on every
 * access. EnableAutoStart and DisableAutoStart add or remove the per-user Run entry, which is
 * separate from the stored AutoRun flag.
 */
using log4net;
using Microsoft.Win32;
using System;
namespace Galvito.Server
{
    public class Regedit
    {

        /// <summary>
        /// Set on the first Instance call and then reused.
        /// </summary>
        public static Regedit single;
        /// <summary>
        /// Only the first call runs the private constructor that seeds defaults; later calls return
        /// the same object without touching the registry.
        /// </summary>
        public static Regedit Instance()
        {
            if (single == null)
            {
                single = new Regedit();
            }
            return single;
        }

        private static ILog log = log4net.LogManager.GetLogger(typeof(Galvito.Server.Regedit));

        /// <summary>
        /// The backend's address, as stored under KeyHost.
        /// </summary>
        public string Host
        {
            // Not cached, so a value written through setMessage shows on the next read; null when
            // the value or key is absent.
            get { return getMessage(KeyHost); }
        }

        /// <summary>
        /// Whether the client starts at login: KeyAutoRun holds "1".
        /// </summary>
        public bool IsAutoRun
        {
            // Only the exact string "1" counts, so a missing value (null), "0" or "true" all give
            // false.
            get { return getMessage(KeyAutoRun) == "1"; }
        }

        /// <summary>
        /// Last path segment of the settings key; setMessage and getMessage build their path from
        /// it.
        /// </summary>
        private static readonly string KeyAppName = "WorkingHoursClient";
        public static readonly string KeyHost = "Host";
        public static readonly string KeyRemindTime = "RemindTime";
        public static readonly string KeyAutoRun = "AutoRun";
        public static readonly string KeyAutoLogin = "WhmLogin";
        public static readonly string KeyUsername = "WhmUsr";
        /// <summary>
        /// setMessage and getMessage log this key's value as *** instead of the text.
        /// </summary>
        public static readonly string KeyPassword = "WhmPwd";

        private string DefaultHost = "https://galvito.example";
        private string DefaultAutoRun = "1";
        private string DefaultAutoLogin = "1";
        /// <summary>
        /// Seconds since midnight: 61200 / 3600 = 17, the 17:00 of the note; stored as the string
        /// "61200".
        /// </summary>
        private int DefaultRemindTime = 61200; // 17:00

        /// <summary>
        /// Opens each level of the path in turn, creating it if needed, then handles host, autorun,
        /// autologin and remind time one by one: it logs a stored value or writes the default, and
        /// never overwrites an existing value. Username and password get no default. Any exception
        /// is logged and swallowed, so the instance is created either way.
        /// </summary>
        private Regedit()
        {
            log.Info("[Config] . . . [TODO]");
            // This name must match the "Galvetra" segment hard-coded in setMessage and getMessage,
            // or defaults go to one key and reads come from another.
            string companyName = "Galvetra"; //"Software\Galvetra\WorkingHoursClient"
            try
            {
                // Software
                RegistryKey software = Registry.CurrentUser.OpenSubKey("Software", true);
                log.Info("[Config] Key . . . Software [OK]");

                //Galvetra (Company Name)
                if (!IsRegeditItemExist(software, companyName))
                {
                    software.CreateSubKey(companyName).Close();
                }
                RegistryKey company = software.OpenSubKey(companyName, true);
                log.Info("[Config] Key . . . " + companyName + " [OK]");

                // WorkingHoursClient
                if (!IsRegeditItemExist(company, Regedit.KeyAppName))
                {
                    company.CreateSubKey(Regedit.KeyAppName).Close();
                }
                RegistryKey app = company.OpenSubKey(Regedit.KeyAppName, true);
                log.Info("[Config] Key . . . " + Regedit.KeyAppName + " [OK]");

                // Host
                if (IsRegeditKeyExist(app, Regedit.KeyHost))
                {
                    string host = app.GetValue(Regedit.KeyHost, "").ToString();
                    log.Info("[Config] ... KeyHost=" + host);
                }
                else
                {
                    // setMessage writes through its own handle on the hard-coded path, not through
                    // app.
                    setMessage(Regedit.KeyHost , DefaultHost);
                    log.Info("[Config] ... Set default KeyHost=" + DefaultHost);
                }

                // AutoRun
                if (IsRegeditKeyExist(app, Regedit.KeyAutoRun))
                {
                    string autoRun = app.GetValue(Regedit.KeyAutoRun, "").ToString();
                    log.Info("[Config] ... KeyAutoRun=" + autoRun);
                }
                else
                {
                    setMessage(Regedit.KeyAutoRun, DefaultAutoRun);
                    log.Info("[Config] ... Set default KeyAutoRun=" + DefaultAutoRun);
                }

                // AutoLogin
                if (IsRegeditKeyExist(app, Regedit.KeyAutoLogin))
                {
                    string autoLogin = app.GetValue(Regedit.KeyAutoLogin, "").ToString();
                    log.Info("[Config] ... KeyLogin=" + autoLogin);
                }
                else
                {
                    setMessage(Regedit.KeyAutoLogin, DefaultAutoLogin);
                    log.Info("[Config] ... Set default KeyAutoLogin=" + DefaultAutoLogin);
                }

                //Remind
                if (IsRegeditKeyExist(app, Regedit.KeyRemindTime))
                {
                    string remindTime = app.GetValue(Regedit.KeyRemindTime, "").ToString();
                    log.Info("[Config] ... KeyRemindTime=" + remindTime);
                }
                else
                {
                    setMessage(Regedit.KeyRemindTime, DefaultRemindTime.ToString());
                    log.Info("[Config] ... Set default KeyRemindTime=" + DefaultRemindTime);
                }

                log.Info("[Config] . . . [DONE]");

                // Handles are closed child first, the reverse of the order they were opened.
                app.Close();
                company.Close();
                software.Close();
            }
            catch (Exception ex)
            {
                log.Info("[Config] . . . ex=" + ex.Message);
            }
        }

        /// <summary>
        /// Writes val as a string value, replacing any earlier one. If the key is missing,
        /// OpenSubKey returns null and the resulting exception is caught and logged, so nothing is
        /// written and the caller sees no error.
        /// </summary>
        public static void setMessage(string key, string val)
        {
            try
            {
                RegistryKey info = Registry.CurrentUser.OpenSubKey(@"Software\Galvetra\" + KeyAppName, true);
                info.SetValue(key, val);
                info.Close();
                log.Info("[set] . . . [Software\\Galvetra\\" + KeyAppName + "] " + key + "=" + (key == KeyPassword ? "***" : val));
            }
            catch (Exception ex)
            {
                log.Error("[Set] . . . [Software\\Galvetra\\" + KeyAppName + "] key=" + key + " ... Error:" + ex.Message);
            }
        }

        /// <summary>
        /// Returns the stored value as text through ToString, or null when the value is absent, the
        /// key is missing or the read fails; callers can't tell these cases apart.
        /// </summary>
        public static string getMessage(string key)
        {
            object val = null;
            try
            {
                RegistryKey info = Registry.CurrentUser.OpenSubKey(@"Software\Galvetra\" + KeyAppName, true);
                val = info.GetValue(key);
                info.Close();
                log.Info(string.Format("[Get] . . . [Software\\Galvetra\\{0}] {1}={2}", KeyAppName, key, key == KeyPassword ? "***" : val));
            }
            catch (Exception ex)
            {
                log.Error("[Get] . . . [Software\\Galvetra\\" + KeyAppName + "] key=" + key + " ... Error:" + ex.Message);
            }
            if (val == null)
                return null;
            return val.ToString();
        }

        /// <summary>
        /// Without a backslash, ItemName is looked up among RegBoot's value names. With one, the
        /// first segment is opened as a subkey and the rest is rejoined and checked there. For
        /// example, "A\B\C" opens A and recurses with "B\C", which opens B and looks for "C" among
        /// B's value names.
        /// </summary>
        private bool IsRegeditItemExist(RegistryKey RegBoot, String ItemName)
        {
            if (-1 == ItemName.IndexOf("\\"))
            {
                String[] RegBootItemNames = RegBoot.GetValueNames();
                foreach (String item in RegBootItemNames)
                {
                    if (item == ItemName)
                        return true;
                }

                return false;
            }
            else
            {
                String[] Items = ItemName.Split(new Char[] { '\\' });

                RegistryKey RegSubItem = RegBoot.OpenSubKey(Items[0]);
                String SubItemLastName = "";
                for (int i = 1; i < Items.Length; i++)
                {
                    SubItemLastName += Items[i];
                    if (i != Items.Length - 1) SubItemLastName += "\\";
                }

                return IsRegeditItemExist(RegSubItem, SubItemLastName);
            }
        }

        /// <summary>
        /// The comparison is ordinal and case-sensitive, so a value stored as "host" doesn't match
        /// KeyHost.
        /// </summary>
        private bool IsRegeditKeyExist(RegistryKey RegBoot, String RegKeyName)
        {
            String[] RegBootItemNames = RegBoot.GetValueNames();
            foreach (String item in RegBootItemNames)
            {
                if (item == RegKeyName)
                    return true;
            }

            return false;
        }


        /// <summary>
        /// Adds a per-user Run value named applicationName. The path is wrapped in quotes so that a
        /// path containing spaces is read as one executable. Errors are logged and not passed on.
        /// </summary>
        public static void EnableAutoStart(string applicationPath, string applicationName)
        {
            try
            {
                RegistryKey TopKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                TopKey.SetValue(applicationName, "\"" + applicationPath + "\"");
                TopKey.Close();
            }
            catch (Exception ex)
            {
                log.Info("[Config] . . . ex=" + ex.Message);
            }
        }

        /// <summary>
        /// Passing false to DeleteValue makes a missing entry no error, so calling this twice does
        /// no harm.
        /// </summary>
        public static void DisableAutoStart(string applicationName)
        {
            try
            {
                RegistryKey TopKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                TopKey.DeleteValue(applicationName, false);
                TopKey.Close();
            }
            catch (Exception ex)
            {
                log.Info("[Config] . . . ex=" + ex.Message);
            }
        }
    }
}
