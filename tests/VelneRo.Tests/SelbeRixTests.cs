/*
 * Checks the time, hex and MD5 helpers of Utility and the parsing and equality of SessionId and
 * SessionInformation. SessionIdBytes builds the 59-byte raw session id the parser expects.
 * Information wraps it into a SessionInformation spanning pages 10 to 12 with a chosen corruption
 * type.
 */
using System;
using System.Linq;
using System.Text;
using SelbeRix;
using Xunit;

namespace VelneRo.Tests
{
    public class SelbeRixTests
    {
        [Fact]
        public void DeviceTimeIsReadLittleEndianFromSixBytes()
        {
            // Only the first six bytes count, least significant first; the seventh is ignored.
            Assert.Equal(0x060504030201UL, Utility.GetJalmerixTimeFromRawData(new byte[] { 1, 2, 3, 4, 5, 6, 7 }));
        }

        [Fact]
        public void DeviceTimeCountsWholeSecondsAs256SinceTheEpoch()
        {
            var utc = new DateTime(1970, 1, 1, 0, 16, 40, DateTimeKind.Utc);
            // 00:16:40 is 1000 s, and 1000 × 256 = 256000.
            Assert.Equal(256000UL, Utility.GetDorribexTimeFromUtcDateTime(utc));
            Assert.Equal(utc, Utility.ConvertDorribexTimeToUtcDateTime(256000));
            // The fraction of a second is dropped: 640 is 2.5 s.
            Assert.Equal(utc.AddSeconds(-998), Utility.ConvertDorribexTimeToUtcDateTime(640));
        }

        [Fact]
        public void HexTextBothWays()
        {
            // Bytes come out as lowercase hex in groups of four, separated by two spaces.
            Assert.Equal("00010203  ab", Utility.GetHexStringFromBytes(new byte[] { 0, 1, 2, 3, 0xab }));
            Assert.Equal("00ff10", Utility.ByteArrayToString(new byte[] { 0, 0xff, 0x10 }));
            // Parsing accepts uppercase hex. An odd number of digits throws an ArgumentException
            // or a subtype of it.
            Assert.Equal(new byte[] { 0, 0xff, 0x10 }, Utility.StringToByteArray("00FF10"));
            Assert.ThrowsAny<ArgumentException>(() => Utility.StringToByteArray("0ff"));
        }

        [Fact]
        public void Md5IsUppercaseHex()
        {
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", Utility.MD5Hash("abc"));
            // The string and byte overloads agree for ASCII text.
            Assert.Equal(Utility.MD5Hash("abc"), Utility.MD5Hash(Encoding.ASCII.GetBytes("abc")));
        }

        internal static byte[] SessionIdBytes(byte firmwareMinor)
        {
            // The layout is bytes 0-5 timestamp, 6-15 software id, 16-19 protocol, 20-23 user id,
            // 24-55 device uid and 56-58 firmware major, minor and patch. Numbers are
            // little-endian.
            var raw = new byte[59];
            // 00 e8 03 read little-endian is 0x03E800, which is 256000.
            new byte[] { 0x00, 0xe8, 0x03, 0, 0, 0 }.CopyTo(raw, 0);
            Encoding.ASCII.GetBytes("SOFTWARE01").CopyTo(raw, 6);
            new byte[] { 1, 2, 3, 4 }.CopyTo(raw, 16);
            // 0x3039 is 12345, the user id asserted later.
            new byte[] { 0x39, 0x30, 0, 0 }.CopyTo(raw, 20);
            Encoding.ASCII.GetBytes(new string('D', 31) + "9").CopyTo(raw, 24);
            new byte[] { 1, firmwareMinor, 0x46 }.CopyTo(raw, 56);
            return raw;
        }

        [Fact]
        public void SessionIdIsParsedFromRawBytes()
        {
            var id = new SessionId(SessionIdBytes(0x10));

            Assert.Equal(256000UL, id.Timestamp);
            Assert.Equal("SOFTWARE01", id.SoftwareId);
            Assert.Equal(0x04030201U, id.SoftwareProtocol);
            Assert.Equal(12345U, id.UserId);
            Assert.Equal(new string('D', 31) + "9", id.DeviceUid);
            // 0x46 in the firmware stands for 0xFF.
            Assert.Equal("1.16.255", id.Firmware.ToString());
            // One byte short of 59 is rejected.
            Assert.Throws<ArgumentException>(() => new SessionId(new byte[58]));
        }

        [Fact]
        public void SessionIdEqualityLeavesOutFirmwareAndRawBytes()
        {
            var a = new SessionId(SessionIdBytes(0x10));
            var b = new SessionId(SessionIdBytes(0x11));
            // Ids that differ only in the firmware minor still compare and hash equal.
            Assert.Equal(a, b);
            Assert.Equal(a.GetHashCode(), b.GetHashCode());

            var other = SessionIdBytes(0x10);
            // Byte 20 is the low byte of the user id, so this id differs from a.
            other[20] = 1;
            Assert.NotEqual(a, new SessionId(other));
            Assert.False(a.Equals(null));
            // The parameterless constructor leaves the strings null.
            Assert.Equal(new SessionId(), new SessionId());
        }

        private static SessionInformation Information(SessionCorruptionType corruption, uint endPage = 12)
        {
            return new SessionInformation
            {
                SessionId = new SessionId(SessionIdBytes(0x10)),
                StartTimestamp = 256000,
                EndTimestamp = 512000,
                StartPage = 10,
                EndPage = endPage,
                CorruptionType = corruption
            };
        }

        [Fact]
        public void SessionInformationCountsPagesInclusively()
        {
            // PageCount is EndPage − StartPage + 1, here 12 − 10 + 1 = 3.
            Assert.Equal(3U, Information(SessionCorruptionType.None).PageCount);
        }

        [Fact]
        public void SessionInformationIsCorruptedUnlessNone()
        {
            Assert.False(Information(SessionCorruptionType.None).Corrupted);
            Assert.True(Information(SessionCorruptionType.SessionId).Corrupted);
        }

        [Fact]
        public void SessionInformationEqualityComparesCorruptedNotItsType()
        {
            var a = Information(SessionCorruptionType.StartDate);
            var b = Information(SessionCorruptionType.EndDate);
            // StartDate and EndDate both count as corrupted, so these two are equal. One marked
            // None, or one with a different end page, is not.
            Assert.Equal(a, b);
            Assert.Equal(a.GetHashCode(), b.GetHashCode());

            Assert.NotEqual(a, Information(SessionCorruptionType.None));
            Assert.NotEqual(a, Information(SessionCorruptionType.StartDate, 13));
            Assert.False(a.Equals("not a session"));
        }
    }
}
