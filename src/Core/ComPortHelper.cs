/*
 * Wraps one serial port at 19200 baud, 8 data bits, one stop bit and no parity. Each Open builds a
 * new SerialPort, so callers open, exchange bytes and close for every exchange.
 */
using System.IO.Ports;
using System.Threading;

namespace Caltedex.Core
{
	public class ComPortHelper
	{
		private SerialPort _port;

		public void Open(string name)
		{
			_port = new SerialPort
			{
				PortName = name,
				BaudRate = 19200,
				DataBits = 8,
				StopBits = StopBits.One,
				Parity = Parity.None
			};

			_port.Open();
		}

		public void Close()
		{
			_port.Close();
		}

		public byte[] Read()
		{
			// Takes only the bytes already buffered; returns an empty array if nothing has arrived
			// yet.
			var buffer = new byte[_port.BytesToRead];
			_ = _port.Read(buffer, 0, buffer.Length);
			return buffer;
		}

		public byte[] Read(byte[] data, int delay)
		{
			// Write, fixed sleep, then drain: a reply slower than delay milliseconds comes back
			// truncated or empty.
			Write(data);
			Thread.Sleep(delay);
			return Read();
		}

		public void Write(byte[] data)
		{
			_port.Write(data, 0, data.Length);
		}

		public string[] GetPorts()
		{
			return SerialPort.GetPortNames();
		}
	}
}
