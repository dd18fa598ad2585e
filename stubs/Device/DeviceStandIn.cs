// Stand-in for the controller device, not the device itself: it answers the clock (command 0x41)
// and settings (command 0x45) frames of the configuration tool on a Linux pseudo-terminal whose
// slave side is linked at the path it is given, so that the tool's own code runs unchanged.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Caltedex.Device
{
	public class DeviceStandIn
	{
		private const int OpenReadWrite = 0x2;
		private const int OpenNoControllingTerminal = 0x100;
		private const byte SlaveId = 0xB0;
		private const byte WatchCommand = 0x41;
		private const byte ConfigurationCommand = 0x45;

		private readonly int _master;
		private readonly int _slave;
		private readonly byte[] _block = new byte[32];
		private TimeSpan _clockOffset = TimeSpan.Zero;

		public DeviceStandIn(string linkPath)
		{
			var name = new byte[256];
			_master = posix_openpt(OpenReadWrite | OpenNoControllingTerminal);
			if ((_master < 0) || (grantpt(_master) != 0) || (unlockpt(_master) != 0) || (ptsname_r(_master, name, (nuint)name.Length) != 0))
				throw new IOException("No pseudo-terminal.");

			var termios = new byte[256];
			tcgetattr(_master, termios);
			cfmakeraw(termios);
			tcsetattr(_master, 0, termios);

			var slavePath = Encoding.ASCII.GetString(name, 0, Array.IndexOf(name, (byte)0));
			// Held open so that the program's close after every exchange does not hang the terminal up.
			_slave = open(slavePath, OpenReadWrite | OpenNoControllingTerminal);
			File.Delete(linkPath);
			File.CreateSymbolicLink(linkPath, slavePath);
		}

		public static void Main(string[] args)
		{
			var device = new DeviceStandIn(args[0]);
			Console.WriteLine(args[0]);
			device.Serve();
		}

		public void Serve()
		{
			var buffer = new List<byte>();
			var chunk = new byte[256];
			int count;

			while ((count = (int)read(_master, chunk, (nuint)chunk.Length)) > 0)
			{
				buffer.AddRange(chunk.Take(count));

				while (buffer.Count >= 2)
				{
					if ((buffer[1] != WatchCommand) && (buffer[1] != ConfigurationCommand))
					{
						buffer.Clear();
						break;
					}

					var length = buffer[1] == WatchCommand ? 10 : 42;
					if (buffer.Count < length)
						break;

					var reply = Answer(buffer.GetRange(0, length).ToArray());
					buffer.RemoveRange(0, length);
					if (reply != null)
						write(_master, reply, (nuint)reply.Length);
				}
			}
		}

		private byte[] Answer(byte[] frame)
		{
			if ((frame[0] != SlaveId) || (Crc(frame) != (frame[^2] | (frame[^1] << 8))))
				return null;

			if (frame[1] == WatchCommand)
			{
				if (frame.Skip(2).Take(6).Any(x => x != 0))
					_clockOffset = new DateTime(frame[7] + 2000, frame[6], frame[5], frame[4], frame[3], frame[2]) - DateTime.Now;

				var clock = DateTime.Now + _clockOffset;
				return Seal(new byte[] { SlaveId, WatchCommand, (byte)clock.Second, (byte)clock.Minute, (byte)clock.Hour, (byte)clock.Day, (byte)clock.Month, (byte)(clock.Year - 2000), 0, 0 });
			}

			if (frame[6] == 0)
			{
				Array.Copy(frame, 8, _block, 0, _block.Length);
				return null;
			}

			var response = new byte[38];
			response[0] = SlaveId;
			response[1] = ConfigurationCommand;
			Array.Copy(_block, 0, response, 4, _block.Length);
			return Seal(response);
		}

		private static byte[] Seal(byte[] frame)
		{
			var crc = Crc(frame);
			frame[^2] = (byte)crc;
			frame[^1] = (byte)(crc >> 8);
			return frame;
		}

		/// <summary>
		/// CRC-16 (0xA001, start 0xFFFF) of all but the last two bytes.
		/// </summary>
		private static int Crc(byte[] frame)
		{
			var crc = 0xFFFF;
			for (var i = 0; i < frame.Length - 2; i++)
			{
				crc ^= frame[i];
				for (var j = 0; j < 8; j++)
					crc = (crc & 1) == 0 ? crc >> 1 : (crc >> 1) ^ 0xA001;
			}

			return crc;
		}

		[DllImport("libc")] private static extern int posix_openpt(int flags);
		[DllImport("libc")] private static extern int grantpt(int fd);
		[DllImport("libc")] private static extern int unlockpt(int fd);
		[DllImport("libc")] private static extern int ptsname_r(int fd, byte[] buffer, nuint length);
		[DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
		[DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
		[DllImport("libc")] private static extern int tcsetattr(int fd, int action, byte[] termios);
		[DllImport("libc")] private static extern int open(string path, int flags);
		[DllImport("libc")] private static extern nint read(int fd, byte[] buffer, nuint count);
		[DllImport("libc")] private static extern nint write(int fd, byte[] buffer, nuint count);
	}
}
