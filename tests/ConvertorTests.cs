/*
 * Checks Convertor's packers and unpackers against hand-built byte arrays, one test per kind of
 * layout, so that every offset and the little-endian byte order are pinned down.
 */
using System.Linq;
using Xunit;

namespace R_DT_EVO_UHF_USB_SDK.NET_DEMO.Tests
{
    /// <summary>
    /// The byte layouts shared with the reader library: little-endian, packed, in field order.
    /// </summary>
    public class ConvertorTests
    {
        readonly Convertor convertor = new Convertor();

        [Fact]
        public void AttenuationAndSensitivityRepliesAreUnpacked()
        {
            // The bytes are read as little-endian: 0x0A,0x00 at offset 0 gives 10, and 0x14,0x00
            // at offset 2 gives 20.
            Convertor.ATTENUATION attenuation = convertor.GetAttenuation(new byte[] { 0x0A, 0x00, 0x14, 0x00 });
            Assert.Equal(new short[] { 10, 20 }, new[] { attenuation.shAttenuation, attenuation.shMaxAttenuation });

            // 0xFFC4 is -60 in two's complement; the minimum field holds -40, the larger dBm
            // number, and the maximum field holds -80.
            Convertor.SENSIVITY sensitivity = convertor.GetSensivity(new byte[] { 0xC4, 0xFF, 0xD8, 0xFF, 0xB0, 0xFF });
            Assert.Equal(new short[] { -60, -40, -80 },
                new[] { sensitivity.shSensivity, sensitivity.shMinSensivity, sensitivity.shMaxSensivity });
        }

        [Fact]
        public void FrequencyListReadAndWrittenBackGivesTheSameBytes()
        {
            // After the count byte 2 come 0x000D35A4 = 865700 and 0x000D37FC = 866300, which makes
            // 1 + 4*2 = 9 bytes.
            byte[] reply = { 2, 0xA4, 0x35, 0x0D, 0x00, 0xFC, 0x37, 0x0D, 0x00 };
            Convertor.FREQUENCY frequency = convertor.GetFreq(reply);
            // The array is 16 long whatever the count, but packing writes back only the first
            // bFreq entries, so the round trip gives exactly the 9 bytes.
            Assert.Equal(16, frequency.arrFreq.Length);
            Assert.Equal(new uint[] { 865700, 866300 }, new[] { frequency.arrFreq[0], frequency.arrFreq[1] });
            Assert.Equal(reply, convertor.GetFreq(frequency));
        }

        [Fact]
        public void RequestsArePackedInFieldOrder()
        {
            // Only the first two of the 32 ID bytes are set, and the packers copy the whole
            // 32-byte buffer whatever bCardIdLen says.
            byte[] id = new byte[32], pass = { 0x11, 0x22, 0x33, 0x44 };
            id[0] = 0xE2; id[1] = 0x01;

            Convertor.READ_WRITE_INFO rwInfo = new Convertor.READ_WRITE_INFO
                { arrCardId = id, bCardIdLen = 2, arrPass = pass, bBank = 3, nAddress = 0x01020304 };
            byte[] rw = convertor.GetReadWriteInfo(rwInfo);
            Assert.Equal(42, rw.Length);
            Assert.Equal(new byte[] { 0xE2, 0x01, 0x00 }, rw.Take(3));
            // From offset 32 come the length, the password as given, the bank, and then 0x01020304
            // reversed to 04 03 02 01.
            Assert.Equal(new byte[] { 2, 0x11, 0x22, 0x33, 0x44, 3, 0x04, 0x03, 0x02, 0x01 }, rw.Skip(32));

            Convertor.KILL_TAG_INFO tagInfo = new Convertor.KILL_TAG_INFO { arrCardId = id, bCardIdLen = 2, arrPass = pass };
            // The kill layout is the read/write layout cut at 37 bytes; the lock layout shares the
            // first 38 bytes and puts the lock type where the address would begin.
            Assert.Equal(rw.Take(37), convertor.GetKillTagInfo(tagInfo));

            Convertor.LOCK_INFO lockInfo = new Convertor.LOCK_INFO
                { arrCardId = id, bCardIdLen = 2, arrPass = pass, bBank = 3, bLockType = 4 };
            Assert.Equal(rw.Take(38).Concat(new byte[] { 4 }), convertor.GetLockInfo(lockInfo));
        }

        [Fact]
        public void StringToHexReadsIdsWithDashesAndPasswordsWithout()
        {
            Assert.Equal(new byte[] { 0xE2, 0x00, 0x34, 0x12 }, convertor.StringToHex("E2-00-34-12"));
            // Lowercase digits parse as well, because Convert.ToByte in base 16 accepts either
            // case.
            Assert.Equal(new byte[] { 0x00, 0x00, 0xab, 0xcd }, convertor.StringToHex("0000abcd"));
        }
    }
}
