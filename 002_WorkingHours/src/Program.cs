/*
 * Runs the application as a single instance. The first process to create the named mutex
 * configures logging, applies the culture and autorun settings, installs exception loggers and
 * runs the main form. A later process waits one second and exits with code 1. The mutex is held
 * until Application.Run returns, because the using block ends only then.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using App.Strings;
using Galvito.Client.WorkingHours;
using log4net;

internal static class Program
{
	private static ILog log;

	[STAThread]
	private static void Main()
	{
		using (new Mutex(true, Application.ProductName, out var createdNew))
		{
			if (createdNew)
			{
				LogConfigurator.ConfigureLogging(Process.GetCurrentProcess().ProcessName);
				log = LogManager.GetLogger(typeof(Program));
				log.Info(StringTable.StringAt321());
				InitializeEnvironment();
				log.Info(StringTable.StringAt322());
				// The handlers are attached after log is assigned, since both of them write
				// through it.
				AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
				Application.ThreadException += OnThreadException;
				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);
				Application.Run(new FrmMain());
			}
			else
			{
				Thread.Sleep(1000);
				Environment.Exit(1);
			}
		}
	}

	private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs args)
	{
		Exception exception = args.ExceptionObject as Exception;
		log.Error(Application.ProductName + StringTable.StringAt323() + exception.Message);
	}

	private static void OnThreadException(object sender, ThreadExceptionEventArgs args)
	{
		log.Error(Application.ProductName + StringTable.StringAt324() + args.Exception.Message);
	}

	private static void InitializeEnvironment()
	{
		// Looks up the same message key under the default culture and two specific cultures, and
		// writes each result to the debug log.
		log.Debug(StringTable.StringAt325() + Global.GetMessage(StringTable.StringAt326()));
		CultureInfo culture = new CultureInfo(StringTable.StringAt27());
		log.Debug(StringTable.StringAt327() + Global.GetMessage(StringTable.StringAt326(), culture));
		culture = new CultureInfo(StringTable.StringAt25());
		log.Debug(StringTable.StringAt328() + Global.GetMessage(StringTable.StringAt326(), culture));
		// The Startup folder entry is added or removed on every start, so it follows the saved
		// setting.
		if (Global.Config.IsAutoRun)
		{
			Global.SetAutoRunInStartupFolder(Process.GetCurrentProcess().ProcessName);
		}
		else
		{
			Global.RemoveAutoRunInStartupFolder();
		}
	}
}
