/*
 * Reads and sets the device clock over the serial port in fixed-length frames described by
 * SystemSettings. Get sends a frame holding only the address and command. Set sends the same frame
 * with the six time fields filled in. Both wait WatchDelay milliseconds, validate the reply, and
 * decode its time fields. Set then treats the reply as the device's current time and compares it
 * with the requested one.
 */
using System;
using System.Collections.Generic;

namespace Caltedex.Core
{
	public class WatchHelper
	{
		private readonly ComPortHelper _comPortHelper;
		private readonly CrcHelper _crcHelper;
		private readonly SystemSettings _systemSettings;

		public WatchHelper(ComPortHelper comPortHelper, CrcHelper crcHelper, SystemSettings systemSettings)
		{
			_comPortHelper = comPortHelper;
			_crcHelper = crcHelper;
			_systemSettings = systemSettings;
		}

		public DateTime Get(string portName)
		{
			var request = CreateRequest();
			_comPortHelper.Open(portName);
			byte[] response;
			try
			{
				response = _comPortHelper.Read(request, _systemSettings.WatchDelay);
			}
			finally
			{
				_comPortHelper.Close();
			}

			CheckResponse(response);

			return Convert(response);
		}

		/// <summary>
		/// Time bytes stay zero; with the default layout the CRC fills bytes 8 and 9.
		/// </summary>
		private byte[] CreateRequest()
		{
			var request = new byte[_systemSettings.WatchLength];
			request[_systemSettings.SlaveIndex] = _systemSettings.SlaveId;
			request[_systemSettings.CommandIndex] = _systemSettings.WatchCommand;
			_crcHelper.CalculateCrc(request);

			return request;
		}

		private void CheckResponse(byte[] response)
		{
			// Conditions are evaluated left to right, so the length check guards both the CRC and
			// the index reads. Any failure throws a plain Exception.
			if ((response == null) ||
				(response.Length != _systemSettings.WatchLength) ||
				!_crcHelper.CheckCrc(response) ||
				(response[_systemSettings.SlaveIndex] != _systemSettings.SlaveId) ||
				(response[_systemSettings.CommandIndex] != _systemSettings.WatchCommand))
				throw new Exception("Invalid response");
		}

		/// <summary>
		/// Year byte plus the offset, e.g. 30 becomes 2030. Out-of-range fields such as month 0
		/// make the DateTime constructor throw ArgumentOutOfRangeException.
		/// </summary>
		private DateTime Convert(IReadOnlyList<byte> response)
		{
			return new DateTime(
				response[_systemSettings.WatchYearsIndex] + _systemSettings.WatchYearsOffset,
				response[_systemSettings.WatchMonthsIndex],
				response[_systemSettings.WatchDaysIndex],
				response[_systemSettings.WatchHoursIndex],
				response[_systemSettings.WatchMinutesIndex],
				response[_systemSettings.WatchSecondsIndex]
			);
		}

		public bool Set(string portName, DateTime dateTime)
		{
			// Only years the single year byte can carry above the offset, within the configured
			// minimum, are accepted.
			if (dateTime.Year < _systemSettings.MinYear || dateTime.Year > _systemSettings.MaxYear)
				throw new ArgumentException("Invalid date.");

			var request = CreateRequest(dateTime);
			_comPortHelper.Open(portName);
			byte[] response;
			try
			{
				response = _comPortHelper.Read(request, _systemSettings.WatchDelay);
			}
			finally
			{
				_comPortHelper.Close();
			}
			CheckResponse(response);

			var responseDateTime = Convert(response);
			// Returns false rather than throwing on mismatch. For example, a request of 12:00:00
			// answered with 12:01:30 gives 1.5 minutes, which is under 2, so true.
			return Math.Abs((dateTime - responseDateTime).TotalMinutes) < _systemSettings.TimeDifference;
		}

		private byte[] CreateRequest(DateTime dateTime)
		{
			var request = new byte[_systemSettings.WatchLength];
			request[_systemSettings.SlaveIndex] = _systemSettings.SlaveId;
			request[_systemSettings.CommandIndex] = _systemSettings.WatchCommand;
			request[_systemSettings.WatchSecondsIndex] = (byte)dateTime.Second;
			request[_systemSettings.WatchMinutesIndex] = (byte)dateTime.Minute;
			request[_systemSettings.WatchHoursIndex] = (byte)dateTime.Hour;
			request[_systemSettings.WatchDaysIndex] = (byte)dateTime.Day;
			request[_systemSettings.WatchMonthsIndex] = (byte)dateTime.Month;
			// Stored relative to the offset, e.g. 2030 becomes 30. The year range check in Set
			// keeps this within a byte.
			request[_systemSettings.WatchYearsIndex] = (byte)(dateTime.Year - _systemSettings.WatchYearsOffset);
			_crcHelper.CalculateCrc(request);

			return request;
		}
	}
}
