/*
 * Command-line front end that dispatches on its first argument to list ports, read or set the
 * device clock, or create, print, read and write configuration files. Each case guard also checks
 * the argument count, so a known command with the wrong count prints usage and returns 1. Any
 * exception is reduced to its message on standard error, also with exit code 1. Show prints the
 * parameter tree recursively, indenting each union's children by two more spaces per level.
 */
using System;
using System.Globalization;
using Caltedex.Core;
using Caltedex.Core.Configuration;
using Caltedex.Core.Parameters;

namespace Caltedex
{
	public static class Program
	{
		private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

		private const string Usage =
			"usage: ports\n" +
			"       time PORT\n" +
			"       settime PORT [yyyy-MM-ddTHH:mm:ss]\n" +
			"       new FILE\n" +
			"       show FILE\n" +
			"       read PORT FILE\n" +
			"       write PORT FILE";

		public static int Main(string[] args)
		{
			var systemSettings = SystemSettings.Default;
			var configurationSettings = ConfigurationSettings.Default;
			var comPortHelper = new ComPortHelper();
			var crcHelper = new CrcHelper();
			var configurationConverter = new ConfigurationConverter(configurationSettings);
			var configurationHelper = new ConfigurationHelper(systemSettings, configurationSettings, comPortHelper, crcHelper, configurationConverter);
			var watchHelper = new WatchHelper(comPortHelper, crcHelper, systemSettings);

			try
			{
				// With no arguments the switch gets null, which matches no case and prints usage.
				switch (args.Length > 0 ? args[0] : null)
				{
					case "ports" when args.Length == 1:
						foreach (var port in comPortHelper.GetPorts())
							Console.WriteLine(port);
						return 0;
					case "time" when args.Length == 2:
						Console.WriteLine(watchHelper.Get(args[1]).ToString(DateFormat, CultureInfo.InvariantCulture));
						return 0;
					// Without a third argument the local time now is sent. A date not in exactly
					// the yyyy-MM-ddTHH:mm:ss shape makes ParseExact throw, which ends in exit
					// code 1.
					case "settime" when args.Length == 2 || args.Length == 3:
						var dateTime = args.Length == 3
							? DateTime.ParseExact(args[2], "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture)
							: DateTime.Now;
						var isSet = watchHelper.Set(args[1], dateTime);
						Console.WriteLine(isSet);
						return isSet ? 0 : 1;
					case "new" when args.Length == 2:
						configurationHelper.Save(configurationHelper.Create(), args[1]);
						return 0;
					case "show" when args.Length == 2:
						Show(configurationHelper.Open(args[1]).Parameters, "");
						return 0;
					case "read" when args.Length == 3:
						configurationHelper.Save(configurationHelper.Get(args[1]), args[2]);
						return 0;
					case "write" when args.Length == 3:
						configurationHelper.Set(args[1], configurationHelper.Open(args[2]));
						return 0;
					default:
						Console.Error.WriteLine(Usage);
						return 1;
				}
			}
			catch (Exception exception)
			{
				Console.Error.WriteLine(exception.Message);
				return 1;
			}
		}

		private static void Show(IParameter[] parameters, string indent)
		{
			foreach (var parameter in parameters)
			{
				switch (parameter)
				{
					case UnionParameter unionParameter:
						Console.WriteLine(indent + unionParameter.Name);
						Show(unionParameter.Parameters, indent + "  ");
						break;
					// A combo prints its item text only when its value is a key of Items;
					// otherwise it falls to the next case and prints the raw number. Parameters
					// matching no case print nothing.
					case ComboParameter comboParameter when comboParameter.Items.TryGetValue((int)comboParameter.Value, out var text):
						Console.WriteLine($"{indent}{comboParameter.Name} = {text}");
						break;
					case IValueParameter valueParameter:
						Console.WriteLine($"{indent}{valueParameter.Name} = {valueParameter.Value}");
						break;
				}
			}
		}
	}
}
