/*
 * Picks a log folder, sets up log4net with one date-rolling file appender, then deletes old log
 * files from that folder. The folder is tried first under the application base directory, then
 * under two environment-variable locations. Each of those is tried only when the one before it
 * failed. Only events from Info through Error reach the file, and matching files last written more
 * than seven days ago are removed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using App.Strings;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Filter;
using log4net.Layout;

internal class LogConfigurator
{
	public static void ConfigureLogging(string fileName)
	{
		string folderName = StringTable.StringAt317();
		string logDirectory = null;
		try
		{
			// Any exception while building or creating the folder drops through to the fallbacks
			// instead of stopping startup.
			logDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folderName);
			if (!Directory.Exists(logDirectory))
			{
				Directory.CreateDirectory(logDirectory);
			}
		}
		catch
		{
			logDirectory = null;
		}
		// Each fallback runs only when the previous location failed; an unchanged expansion means
		// the variable was not defined, so the first fallback then gives way to the second, and
		// the second leaves the path as it was.
		if (logDirectory == null)
		{
			try
			{
				logDirectory = Environment.ExpandEnvironmentVariables(StringTable.StringAt291());
				if (logDirectory != null && logDirectory != StringTable.StringAt291())
				{
					logDirectory = Path.Combine(logDirectory, folderName);
					if (!Directory.Exists(logDirectory))
					{
						Directory.CreateDirectory(logDirectory);
					}
				}
				else
				{
					logDirectory = null;
				}
			}
			catch
			{
				logDirectory = null;
			}
		}
		if (logDirectory == null)
		{
			try
			{
				logDirectory = Environment.ExpandEnvironmentVariables(StringTable.StringAt292());
				if (logDirectory != null && logDirectory != StringTable.StringAt292())
				{
					logDirectory = Path.Combine(logDirectory, folderName);
					if (!Directory.Exists(logDirectory))
					{
						Directory.CreateDirectory(logDirectory);
					}
				}
			}
			catch
			{
				logDirectory = null;
			}
		}
		LevelRangeFilter levelFilter = new LevelRangeFilter
		{
			LevelMax = Level.Error,
			LevelMin = Level.Info
		};
		// log4net applies the filter and appender settings only when ActivateOptions is called, so
		// it must follow the property assignments.
		levelFilter.ActivateOptions();
		PatternLayout layout = new PatternLayout(StringTable.StringAt318());
		RollingFileAppender appender = new RollingFileAppender();
		appender.File = Path.Combine(logDirectory, fileName);
		appender.AppendToFile = true;
		appender.RollingStyle = RollingFileAppender.RollingMode.Date;
		appender.DatePattern = StringTable.StringAt319();
		// With StaticLogFileName false, the date pattern is added to the current file's name too,
		// so each day writes to its own file.
		appender.StaticLogFileName = false;
		appender.Layout = layout;
		appender.AddFilter(levelFilter);
		appender.ActivateOptions();
		List<IAppender> list = new List<IAppender>();
		list.Add(appender);
		BasicConfigurator.Configure(list.ToArray());
		try
		{
			DirectoryInfo directory = new DirectoryInfo(logDirectory);
			FileInfo[] files = directory.GetFiles(StringTable.StringAt320());
			foreach (FileInfo file in files)
			{
				// A file last written eight days ago is older than now minus seven days and is
				// deleted, while one written six days ago stays. Errors in pruning are swallowed.
				if (file.LastWriteTime < DateTime.Now.AddDays(-7.0))
				{
					file.Delete();
				}
			}
		}
		catch
		{
		}
	}
}
