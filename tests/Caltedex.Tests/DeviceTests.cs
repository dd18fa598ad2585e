using System;
using System.IO;
using System.Threading;
using Caltedex.Core;
using Caltedex.Core.Configuration;
using Caltedex.Device;
using Xunit;

namespace Caltedex.Tests
{
	public class DeviceTests
	{
		private readonly string _port = Path.Combine(Directory.CreateTempSubdirectory().FullName, "port");
		private readonly ConfigurationSettings _configurationSettings = ConfigurationSettings.Default;
		private readonly ComPortHelper _comPortHelper = new ComPortHelper();
		private readonly CrcHelper _crcHelper = new CrcHelper();
		private readonly ConfigurationConverter _configurationConverter;

		public DeviceTests()
		{
			new Thread(new DeviceStandIn(_port).Serve) { IsBackground = true }.Start();
			_configurationConverter = new ConfigurationConverter(_configurationSettings);
		}

		private WatchHelper CreateWatchHelper(SystemSettings systemSettings)
		{
			return new WatchHelper(_comPortHelper, _crcHelper, systemSettings);
		}

		private ConfigurationHelper CreateConfigurationHelper(SystemSettings systemSettings)
		{
			return new ConfigurationHelper(systemSettings, _configurationSettings, _comPortHelper, _crcHelper, _configurationConverter);
		}

		[Fact]
		public void ClockSetIsReadBack()
		{
			var watchHelper = CreateWatchHelper(SystemSettings.Default);

			foreach (var dateTime in new[] { new DateTime(2030, 5, 6, 7, 8, 9), new DateTime(2019, 12, 31, 23, 59, 30) })
			{
				Assert.True(watchHelper.Set(_port, dateTime));
				var clock = watchHelper.Get(_port);
				// The range starts at 0: the read-back clock may be ahead of the set time by the
				// seconds elapsed, but not behind it.
				Assert.InRange((clock - dateTime).TotalSeconds, 0, 5);
			}
		}

		[Fact]
		public void ClockOutsideTheYearsThrowsBeforeAnyExchange()
		{
			var watchHelper = CreateWatchHelper(SystemSettings.Default);

			Assert.Throws<ArgumentException>(() => watchHelper.Set(_port, new DateTime(2256, 1, 1)));
			Assert.Throws<ArgumentException>(() => watchHelper.Set(_port, new DateTime(2017, 12, 31)));
			// Both rejected dates must leave the clock untouched, so it still reads within five
			// seconds of host time.
			Assert.InRange((DateTime.Now - watchHelper.Get(_port)).TotalSeconds, -5, 5);
		}

		[Fact]
		public void ConfigurationWrittenIsReadBack()
		{
			var configurationHelper = CreateConfigurationHelper(SystemSettings.Default);
			var configuration = configurationHelper.Create();
			ConfigurationTests.Find(configuration.Parameters, "Наличие модулей", "Направление 2").Value = false;
			ConfigurationTests.Find(configuration.Parameters, "Конфигурация шлейфов", "Направление 6", "Шлейф 2").Value = 9;
			ConfigurationTests.Find(configuration.Parameters, "Конфигурация реле", "Информатор 2", "Задержка включения").Value = 255;

			configurationHelper.Set(_port, configuration);
			var readBack = configurationHelper.Get(_port);

			Assert.Equal(false, ConfigurationTests.Find(readBack.Parameters, "Наличие модулей", "Направление 2").Value);
			Assert.Equal(9, ConfigurationTests.Find(readBack.Parameters, "Конфигурация шлейфов", "Направление 6", "Шлейф 2").Value);
			Assert.Equal(255, ConfigurationTests.Find(readBack.Parameters, "Конфигурация реле", "Информатор 2", "Задержка включения").Value);
			// Comparing whole byte images checks that the untouched fields also survive the write
			// and the read.
			Assert.Equal(_configurationConverter.ToBytes(configuration), _configurationConverter.ToBytes(readBack));
		}

		[Fact]
		public void AnotherSlaveIdGetsNoAnswer()
		{
			var systemSettings = SystemSettings.Default;
			systemSettings.SlaveId = 0xB1;

			var exception = Assert.Throws<Exception>(() => CreateWatchHelper(systemSettings).Get(_port));
			Assert.Equal("Invalid response", exception.Message);
			var invalidDataException = Assert.Throws<InvalidDataException>(() => CreateConfigurationHelper(systemSettings).Get(_port));
			Assert.Equal("Неверный формат полученных данных", invalidDataException.Message);
		}

		[Fact]
		public void EveryListedPortIsADeviceFile()
		{
			Assert.All(_comPortHelper.GetPorts(), name => Assert.True(File.Exists(name)));
		}
	}
}
