/*
 * Reads and writes a device configuration over the serial port and copies parameter templates into
 * fresh models. Create clones the template list from ConfigurationSettings, and Open and Save move
 * configurations to and from files through ConfigurationConverter. Get and Set frame requests with
 * CreateRequest: address byte, command byte, a get or set selector, raw configuration bytes, and a
 * CRC in the last two bytes. Set only writes and then checks the result by reading the
 * configuration back through Get, so a write counts as done only when the device returns the same
 * bytes.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Caltedex.Core.Extensions;
using Caltedex.Core.Parameters;
using Caltedex.Parameters;

namespace Caltedex.Core.Configuration
{
	public class ConfigurationHelper
	{
		private readonly SystemSettings _systemSettings;
		private readonly ConfigurationSettings _configurationSettings;
		private readonly ComPortHelper _comPortHelper;
		private readonly CrcHelper _crcHelper;
		private readonly ConfigurationConverter _configurationConverter;

		public ConfigurationHelper(SystemSettings systemSettings, ConfigurationSettings configurationSettings, ComPortHelper comPortHelper, CrcHelper crcHelper, ConfigurationConverter configurationConverter)
		{
			_systemSettings = systemSettings;
			_configurationSettings = configurationSettings;
			_comPortHelper = comPortHelper;
			_crcHelper = crcHelper;
			_configurationConverter = configurationConverter;
		}

		/// <summary>
		/// Each call yields new parameter objects, so edits to one configuration do not touch the
		/// templates or other configurations.
		/// </summary>
		public Configuration Create()
		{
			return new Configuration
			{
				Parameters = _configurationSettings.ParametersInfo.Select(CreateParameter).ToArray()
			};
		}

		/// <summary>
		/// Copies each property into a new instance of the same type. Items, PropertyChangeTriggers
		/// and object-typed values are assigned by reference and stay shared with the template.
		/// </summary>
		private IParameter CreateParameter(IParameter parameter)
		{
			var boolParameter = parameter as BoolParameter;
			if (boolParameter != null)
				return new BoolParameter
				{
					Default = boolParameter.Default,
					Enable = boolParameter.Enable,
					Index = boolParameter.Index,
					Mask = boolParameter.Mask,
					Name = boolParameter.Name,
					Tag = boolParameter.Tag,
					Shift = boolParameter.Shift,
					Value = boolParameter.Value,
					PropertyChangeTriggers = boolParameter.PropertyChangeTriggers
				};

			var intParameter = parameter as IntParameter;
			if (intParameter != null)
				return new IntParameter
				{
					Default = intParameter.Default,
					Enable = intParameter.Enable,
					Index = intParameter.Index,
					Mask = intParameter.Mask,
					Name = intParameter.Name,
					Tag = intParameter.Tag,
					Shift = intParameter.Shift,
					Value = intParameter.Value,
					MaxValue = intParameter.MaxValue,
					MinValue = intParameter.MinValue,
					PropertyChangeTriggers = intParameter.PropertyChangeTriggers
				};

			var comboParameter = parameter as ComboParameter;
			if (comboParameter != null)
				return new ComboParameter
				{
					Default = comboParameter.Default,
					Enable = comboParameter.Enable,
					Index = comboParameter.Index,
					Items = comboParameter.Items,
					Mask = comboParameter.Mask,
					Name = comboParameter.Name,
					Tag = comboParameter.Tag,
					Shift = comboParameter.Shift,
					Value = comboParameter.Value,
					PropertyChangeTriggers = comboParameter.PropertyChangeTriggers
				};

			var unionParameter = parameter as UnionParameter;
			if (unionParameter != null)
				return new UnionParameter
				{
					Length = unionParameter.Length,
					Enable = unionParameter.Enable,
					Index = unionParameter.Index,
					Name = unionParameter.Name,
					Tag = unionParameter.Tag,
					Parameters = unionParameter.Parameters.Select(CreateParameter).ToArray(),
                    PropertyChangeTriggers = unionParameter.PropertyChangeTriggers
				};

			// Any parameter type not matched above, including null, ends here with
			// NotSupportedException.
			throw new NotSupportedException("Неизвестный тип параметра.");
		}
		
		public Configuration Open(string path)
		{
			return _configurationConverter.ToModel(File.ReadAllBytes(path));
		}

		public void Save(Configuration configuration, string path)
		{
			File.WriteAllBytes(path, _configurationConverter.ToBytes(configuration));
		}

		/// <summary>
		/// The device's reply to the write is never read. Success is judged only by reading the
		/// configuration back, retrying up to ten times.
		/// </summary>
		public void Set(string portName, Configuration configuration)
		{
			var data = _configurationConverter.ToBytes(configuration);
			var request = CreateRequest(data, _systemSettings.SetConfigurationParameter);

			var isCorrectRecord = false;
			var attemptCount = 10;

			for (var i = 0; i < attemptCount; i++)
			{
				// The port is reopened on each attempt and closed before Get, which opens it again
				// itself.
				_comPortHelper.Open(portName);
				try
				{
					_comPortHelper.Write(request);
				}
				finally
				{
					_comPortHelper.Close();
				}

				// Gives the device a second to apply the write before it is read back.
				Thread.Sleep(1000);

				// Exceptions from Get are not caught here, so a bad or missing reply ends the
				// retries immediately.
				var configData = _configurationConverter.ToBytes(Get(portName));

				// Compares serialized bytes, not models: the round-tripped configuration must
				// serialize to exactly the bytes sent.
				isCorrectRecord = data.SequenceEqual(configData);

				if (isCorrectRecord)
					break;
			}

			if (!isCorrectRecord)
				throw new InvalidDataException("Ошибка записи");
		}

		public Configuration Get(string portName)
		{
			// A read request carries a zero-filled data block of full length, so both directions
			// share one request layout and length.
			var request = CreateRequest(new byte[_configurationSettings.ConfigurationRawDataLength], _systemSettings.GetConfigurationParameter);
			_comPortHelper.Open(portName);
			byte[] response;
			try
			{
				response = _comPortHelper.Read(request, _systemSettings.ConfigurationDelay);
			}
			finally
			{
				_comPortHelper.Close();
			}

			// Length is checked before the address and command bytes are indexed, so a short reply
			// raises InvalidDataException, not an index error.
			if ((response == null) ||
				(response.Length != _systemSettings.ConfigurationResponseLength) ||
				(response[_systemSettings.SlaveIndex] != _systemSettings.SlaveId) ||
				(response[_systemSettings.CommandIndex] != _systemSettings.ConfigurationCommand))
				throw new InvalidDataException("Неверный формат полученных данных");

			// The CRC is run over the whole reply, including its trailing two bytes. A good frame
			// leaves a zero remainder.
			if (!_crcHelper.CheckCrc(response))
				throw new InvalidDataException("Неверное значение контрольной суммы");

			// With default settings the configuration data starts at response byte 4, after the
			// address, command and two further header bytes.
			var data = response.GetRange(_systemSettings.ConfigurationResponseRawDataIndex, _configurationSettings.ConfigurationRawDataLength);
			return _configurationConverter.ToModel(data);
		}

		/// <summary>
		/// With defaults: byte 0 is the slave id, byte 1 the command, byte 6 the get/set selector,
		/// data from byte 8, and the CRC in the last two bytes. Array.Copy throws if configData is
		/// shorter than ConfigurationRawDataLength or the request cannot hold it.
		/// </summary>
		private byte[] CreateRequest(byte[] configData, byte parameter)
		{
			var request = new byte[_systemSettings.ConfigurationRequestLength];
			request[_systemSettings.SlaveIndex] = _systemSettings.SlaveId;
			request[_systemSettings.CommandIndex] = _systemSettings.ConfigurationCommand;
			request[_systemSettings.ConfigurationRequestParameterIndex] = parameter;
			Array.Copy(configData, 0, request, _systemSettings.ConfigurationRequestRawDataIndex, _configurationSettings.ConfigurationRawDataLength);
			_crcHelper.CalculateCrc(request);

			return request;
		}
	}
}
