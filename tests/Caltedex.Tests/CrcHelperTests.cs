/*
 * Checks CrcHelper on the ASCII bytes 123456789 plus two spare bytes. The CRC goes in low byte
 * first, 0x37 then 0x4B. CheckCrc accepts that frame and rejects a one-bit change, null and an
 * empty array.
 */
using System.Text;
using Caltedex.Core;
using Xunit;

namespace Caltedex.Tests
{
	public class CrcHelperTests
	{
		private readonly CrcHelper _crcHelper = new CrcHelper();

		[Fact]
		public void CrcOfAKnownFrameIsStoredLowByteFirstAndChecked()
		{
			var frame = new byte[11];
			Encoding.ASCII.GetBytes("123456789").CopyTo(frame, 0);

			_crcHelper.CalculateCrc(frame);

			Assert.Equal(0x37, frame[9]);
			Assert.Equal(0x4B, frame[10]);
			Assert.True(_crcHelper.CheckCrc(frame));

			frame[4] ^= 0x01;
			Assert.False(_crcHelper.CheckCrc(frame));
			Assert.False(_crcHelper.CheckCrc(null));
			Assert.False(_crcHelper.CheckCrc(new byte[0]));
		}
	}
}
