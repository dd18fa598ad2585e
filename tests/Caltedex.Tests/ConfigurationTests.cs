/*
 * Unit tests of configuration creation, the file round trip and the converter's byte layout, using
 * default or small hand-built settings and opening no port. Find walks the parameter tree by a
 * path of names and is shared with DeviceTests.
 */
using System;
using System.IO;
using System.Linq;
using Caltedex.Core;
using Caltedex.Core.Configuration;
using Caltedex.Core.Parameters;
using Caltedex.Parameters;
using Xunit;

namespace Caltedex.Tests
{
	public class ConfigurationTests
	{
		private readonly ConfigurationSettings _settings = ConfigurationSettings.Default;
		private readonly ConfigurationHelper _helper;
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own empty temporary
		/// file.
		/// </summary>
		private readonly string _path = Path.GetTempFileName();

		public ConfigurationTests()
		{
			_helper = new ConfigurationHelper(SystemSettings.Default, _settings, new ComPortHelper(), new CrcHelper(), new ConfigurationConverter(_settings));
		}

		/// <summary>
		/// First throws if a name is absent, and the casts throw if a middle name is not a union or
		/// the last is not a value parameter.
		/// </summary>
		internal static IValueParameter Find(IParameter[] parameters, params string[] names)
		{
			var parameter = parameters.First(x => x.Name == names[0]);
			return names.Length == 1
				? (IValueParameter)parameter
				: Find(((UnionParameter)parameter).Parameters, names.Skip(1).ToArray());
		}

		[Fact]
		public void NewConfigurationSavesTheDefaultBlockAndLeavesTheTemplatesAlone()
		{
			var configuration = _helper.Create();
			_helper.Save(configuration, _path);

			// Under the default settings, Create yields 32 bytes that are zero except for 0xFF at
			// byte 0 and 0x3F at bytes 16, 20, 24 and 28.
			var expected = new byte[32];
			expected[0] = 0xFF;
			expected[16] = expected[20] = expected[24] = expected[28] = 0x3F;
			Assert.Equal(expected, File.ReadAllBytes(_path));

			// Editing the created configuration must change neither the settings templates nor the
			// result of the next Create.
			Find(configuration.Parameters, "Наличие модулей", "Направление 1").Value = false;
			Assert.Equal(true, Find(_settings.ParametersInfo, "Наличие модулей", "Направление 1").Value);
			Assert.Equal(true, Find(_helper.Create().Parameters, "Наличие модулей", "Направление 1").Value);
		}

		[Fact]
		public void SavedBlockOpensToItsValuesAndSavesBackByteForByte()
		{
			var block = new byte[32];
			block[0] = 0xFE;
			// Indices are written as union base plus child offset. 0x52 at byte 3 is expected to
			// give 2 and 5, its low and high nibble. 0xFE at byte 0, with only bit 0 clear, gives
			// false then true.
			block[1 + 2] = 0x52;
			block[7] = 0xA2;
			block[13] = 0x01;
			block[16] = 0x3F;
			block[20 + 1] = 0x1A;
			block[20 + 3] = 200;
			File.WriteAllBytes(_path, block);

			var parameters = _helper.Open(_path).Parameters;

			Assert.Equal(false, Find(parameters, "Наличие модулей", "Направление 1").Value);
			Assert.Equal(true, Find(parameters, "Наличие модулей", "Направление 2").Value);
			Assert.Equal(2, Find(parameters, "Конфигурация шлейфов", "Направление 3", "Шлейф 1").Value);
			Assert.Equal(5, Find(parameters, "Конфигурация шлейфов", "Направление 3", "Шлейф 2").Value);
			Assert.Equal(2, Find(parameters, "Конфигурация УП", "Направление 1", "Количество УП").Value);
			Assert.Equal(2, Find(parameters, "Конфигурация УП", "Направление 1", "Ток запуска УП").Value);
			Assert.Equal(true, Find(parameters, "Конфигурация УП", "Направление 1", "Наличие внешнего МЗУП").Value);
			Assert.Equal(true, Find(parameters, "Конфигурация системы", "Режим энергосбережения").Value);
			Assert.Equal(2, Find(parameters, "Конфигурация реле", "Реле 2", "Включено если").Value);
			Assert.Equal(200, Find(parameters, "Конфигурация реле", "Реле 2", "Задержка включения").Value);

			// Saving the opened parameters must reproduce the block exactly, so no bit set above
			// may be lost or moved.
			_helper.Save(new Configuration { Parameters = parameters }, _path);
			Assert.Equal(block, File.ReadAllBytes(_path));
		}

		[Fact]
		public void ConverterPlacesUnionChildrenFromTheUnionIndexAndMasksBeforeShifting()
		{
			var settings = new ConfigurationSettings
			{
				ConfigurationRawDataLength = 4,
				ParametersInfo = new IParameter[]
				{
					new UnionParameter
					{
						Name = "union", Index = 2, Length = 2,
						Parameters = new IParameter[]
						{
							new IntParameter { Name = "int", Index = 1, Mask = 0xFF },
							new ComboParameter { Name = "combo", Index = 0, Mask = 0b11, Shift = 2 }
						}
					}
				}
			};
			var converter = new ConfigurationConverter(settings);

			// Child indices count from the union's Index 2, so int reads byte 3 as 7 and combo
			// reads byte 2 as (0b00001000 >> 2) & 0b11 = 2.
			var configuration = converter.ToModel(new byte[] { 0, 0, 0b00001000, 7 });
			Assert.Equal(7, Find(configuration.Parameters, "union", "int").Value);
			Assert.Equal(2, Find(configuration.Parameters, "union", "combo").Value);

			// Writing masks before shifting: (5 & 0b11) << 2 = 0b00000100, and byte 3 stays 7.
			Find(configuration.Parameters, "union", "combo").Value = 5;
			Assert.Equal(new byte[] { 0, 0, 0b00000100, 7 }, converter.ToBytes(configuration));

			// 256 does not fit the one-byte field, and the test requires OverflowException rather
			// than a truncated byte.
			Find(configuration.Parameters, "union", "int").Value = 256;
			Assert.Throws<OverflowException>(() => converter.ToBytes(configuration));
		}

		private class UnknownParameter : IParameter
		{
			public string Name { get; set; }
			public bool Enable { get; set; }
			public int Index { get; set; }
			public string Tag { get; set; }
			public PropertyChangeTrigger[] PropertyChangeTriggers { get; set; }
		}

		[Fact]
		public void UnknownParameterTypeThrows()
		{
			var settings = new ConfigurationSettings { ConfigurationRawDataLength = 1, ParametersInfo = new IParameter[] { new UnknownParameter() } };
			var converter = new ConfigurationConverter(settings);
			var helper = new ConfigurationHelper(SystemSettings.Default, settings, new ComPortHelper(), new CrcHelper(), converter);

			// ToModel reports the unknown kind with ArgumentException, while ToBytes and Create
			// use NotSupportedException.
			Assert.Throws<ArgumentException>(() => converter.ToModel(new byte[1]));
			Assert.Throws<NotSupportedException>(() => converter.ToBytes(new Configuration { Parameters = settings.ParametersInfo }));
			Assert.Throws<NotSupportedException>(() => helper.Create());
		}
	}
}
