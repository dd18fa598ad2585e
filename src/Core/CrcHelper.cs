/*
 * Computes and checks the CRC-16 used by Modbus RTU: reflected polynomial 0xA001, initial value
 * 0xFFFF, low byte sent first. The array overloads treat the last two bytes as the checksum slot.
 * CalculateCrc fills that slot, and CheckCrc verifies a frame whose slot is already filled.
 */
namespace Caltedex.Core
{
	public class CrcHelper
	{
		public void CalculateCrc(byte[] array)
		{
			CalculateCrc(array, 0xA001);
		}

		public void CalculateCrc(byte[] array, ushort polynomial)
		{
			CalculateCrc(array, 0xFFFF, polynomial);
		}

		/// <summary>
		/// Hashes every byte except the last two, then stores the result low byte first. Arrays
		/// shorter than two bytes are left unchanged.
		/// </summary>
		public void CalculateCrc(byte[] array, ushort crcFull, ushort polynomial)
		{
			if ((array == null) || (array.Length < 2))
				return;

			for (var i = 0; i < array.Length - 2; i++)
			{
				crcFull = (ushort)(crcFull ^ array[i]);
				for (var j = 0; j < 8; j++)
				{
					if ((crcFull & 0x0001) == 0)
						crcFull = (ushort)(crcFull >> 1);
					else
						crcFull = (ushort)((crcFull >> 1) ^ polynomial);
				}
			}

			array[array.Length - 2] = (byte)(crcFull & 0xFF);
			array[array.Length - 1] = (byte)((crcFull >> 8) & 0xFF);
		}

		/// <summary>
		/// Hashes the first length bytes and returns the two halves without writing into the
		/// message.
		/// </summary>
		public void CalculateCrc(byte[] message, int length, out byte crcLow, out byte crcHigh)
		{
			const ushort polynomial = 0xA001;
			ushort crc = 0xFFFF;

			unchecked
			{
				for (var i = 0; i < length; i++)
				{
					crc ^= message[i];
					for (var j = 0; j < 8; j++)
					{
						if ((crc & 0x0001) == 0)
							crc >>= 1;
						else
							crc = (ushort)((crc >> 1) ^ polynomial);
					}
				}

				crcHigh = (byte)((crc >> 8) & 255);
				crcLow = (byte)(crc & 255);
			}
		}

		public bool CheckCrc(byte[] array)
		{
			return CheckCrc(array, 0xA001);
		}

		public bool CheckCrc(byte[] array, ushort polynomial)
		{
			return CheckCrc(array, 0xFFFF, polynomial);
		}

		/// <summary>
		/// Feeding the stored CRC through the same register cancels it out: an intact frame ends at
		/// 0x0000. Null or empty input returns false.
		/// </summary>
		public bool CheckCrc(byte[] array, ushort crcFull, ushort polynomial)
		{
			if ((array == null) || (array.Length == 0))
				return false;

			foreach (var t in array)
			{
				crcFull = (ushort)(crcFull ^ t);
				for (var j = 0; j < 8; j++)
				{
					if ((crcFull & 0x0001) == 0)
						crcFull = (ushort)(crcFull >> 1);
					else
						crcFull = (ushort)((crcFull >> 1) ^ polynomial);
				}
			}

			var lowByte = (byte)(crcFull & 0xFF);
			var highByte = (byte)((crcFull >> 8) & 0xFF);

			return (highByte == 0) && (lowByte == 0);
		}
	}
}
