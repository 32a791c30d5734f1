/*
 * Feeds hand-built byte packets through Decoder and checks the CSV files it writes for channels,
 * status flags, device status, annotations and raw waveforms. Packet builds one packet,
 * StoredSession saves a session with a unique device serial, and Decode runs a Decoder over all
 * packets joined together in a fresh temp folder, then returns the per-session subfolder. Each
 * expected timestamp is the session start of 256000 plus the packet's sample count, so a packet
 * with sample count 10 lands at 256010. The native array helpers of hsapi are checked on their own
 * at the end.
 */
using System;
using System.IO;
using System.Linq;
using Dorribex.Services.Core;
using Dorribex.Services.Core.EF;
using Dorribex.Services.Core.Model;
using log4net.Appender;
using log4net.Config;
using modcom_types;
using Xunit;

namespace VelneRo.Tests
{
    public class DecoderTests
    {
        /// <summary>
        /// One packet of the stand-in SDK's stream: type, sample count, channel and value counts,
        /// status byte, then the values of each channel.
        /// </summary>
        internal static byte[] Packet(int type, uint scount, byte status, params int[][] channels)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            // BinaryWriter writes little-endian, so the header is 10 bytes: 2 for the type, 4 for
            // the sample count, 1 for the channel count, 2 for the value count and 1 for the
            // status.
            writer.Write((ushort)type);
            writer.Write(scount);
            writer.Write((byte)channels.Length);
            // The value count is taken from the first channel alone, so every channel passed
            // should hold that many values. With no channels, as for annotations, both counts are
            // 0.
            writer.Write((ushort)(channels.Length == 0 ? 0 : channels[0].Length));
            writer.Write(status);
            // Values go out channel by channel, all of channel 0 first, each as a 4-byte int.
            foreach (int value in channels.SelectMany(c => c))
            {
                writer.Write(value);
            }
            return stream.ToArray();
        }

        internal static Session StoredSession()
        {
            var session = SessionFileRepositoryTests.NewSession();
            // The session is saved through the repository so that its data file path, and with it
            // the DECODED folder, can be found.
            new SessionFileRepository().AddSession(session);
            return session;
        }

        /// <summary>
        /// Decodes under a base folder of its own and returns where the files must land:
        /// basePath/deviceSerial/local start time.
        /// </summary>
        private static string Decode(Session session, params byte[][] packets)
        {
            // A fresh GUID folder keeps each test's output apart from every other test.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // The files are read back only after the using block has disposed the decoder.
            using (var decoder = new Decoder(session, dir))
            {
                // All packets go in one call, so the decoder has to find each packet boundary
                // itself.
                decoder.Decode(packets.SelectMany(p => p).ToArray());
            }
            // 00:16:40 UTC is 1000 s after the epoch, which is the session start 256000 divided by
            // 256. The folder is named after it in local time.
            return Path.Combine(dir, session.deviceSerial, new DateTime(1970, 1, 1, 0, 16, 40, DateTimeKind.Utc).ToLocalTime().ToString("dd_MM_yyyy_HH_mm_ss"));
        }

        private static string[] Lines(string dir, string file)
        {
            return File.ReadAllLines(Path.Combine(dir, file));
        }

        [Fact]
        public void DecodesIntoDecodedBesideTheSessionDataAndRemovesOldFiles()
        {
            var session = StoredSession();
            // With no base folder given, the decoder writes into DECODED next to the session's
            // data file. A TEMP.csv placed there beforehand must be gone afterwards.
            string decoded = Path.Combine(Path.GetDirectoryName(new SessionFileRepository().GetSessionDataFilePath(session)), "DECODED");
            Directory.CreateDirectory(decoded);
            File.WriteAllText(Path.Combine(decoded, "TEMP.csv"), "old");

            using (var decoder = new Decoder(session))
            {
                decoder.Decode(Packet(hsapi.HR_CHANNEL_CHAR, 10, 0, new[] { 60 }));
            }

            // One HR packet yields both HR.csv and ECGSTATUS.csv, because its status byte is
            // written too. The old TEMP.csv is not among the files.
            Assert.Equal(new[] { "ECGSTATUS.csv", "HR.csv" }, Directory.GetFiles(decoded).Select(Path.GetFileName).OrderBy(f => f));
            Assert.Equal(new[] { "DORRIBEXTIME,VALUE", "256010,60" }, Lines(decoded, "HR.csv"));
        }

        [Fact]
        public void ChannelFilesGetTheirHeaderOnceAndTheFirstValueOfEachPacket()
        {
            // Only the first value of a packet is kept: 99 in the first packet and channel 1's 98
            // in the third are dropped.
            string dir = Decode(StoredSession(),
                Packet(hsapi.TEMP_CHANNEL_CHAR, 0, 0, new[] { 36, 99 }),
                Packet(hsapi.PB_TEMP_CHANNEL_CHAR, 1, 0, new[] { 5 }),
                Packet(hsapi.TEMP_CHANNEL_CHAR, 256, 0, new[] { 37 }, new[] { 98 }));

            // The header appears once although two TEMP packets arrive. The PB_TEMP packet in
            // between goes to its own file.
            Assert.Equal(new[] { "DORRIBEXTIME,VALUE", "256000,36", "256256,37" }, Lines(dir, "TEMP.csv"));
            Assert.Equal(new[] { "DORRIBEXTIME,VALUE", "256001,5" }, Lines(dir, "PB_TEMP.csv"));
        }

        [Fact]
        public void StatusChannelsWriteTheFlagsOfTheStatusByte()
        {
            int ecg = hsapi.ECG_STATUS_OK | hsapi.ECG_STATUS_SATURATED | hsapi.ECG_STATUS_UNRELIABLE_RR;
            int resp = hsapi.RESP_STATUS_NO_A | hsapi.RESP_STATUS_NOISY_B;
            string dir = Decode(StoredSession(),
                Packet(hsapi.HR_CHANNEL_CHAR, 1, (byte)ecg, new[] { 60 }),
                Packet(hsapi.HR_CHANNEL_CHAR, 2, 0, new[] { 61 }),
                Packet(hsapi.R_RR_CHANNEL_CHAR, 3, (byte)resp, new[] { 12 }),
                Packet(hsapi.E_RR_CHANNEL_CHAR, 4, (byte)hsapi.GEN_STATUS_UNRELIABLE, new[] { 800 }),
                Packet(hsapi.SPO2_CHANNEL_CHAR, 5, 0x80 | 0x04, new[] { 97 }));

            Assert.Equal(new[] { "DORRIBEXTIME,VALUE", "256001,60", "256002,61" }, Lines(dir, "HR.csv"));
            Assert.Equal(new[] { "DORRIBEXTIME,OK,DISCONNECTED,ECG_50_60HZ,ECG_SATURATED,ECG_ARTIFACTS,RR_UNRELIABLE",
                "256001,1,0,0,1,0,1", "256002,0,0,0,0,0,0" }, Lines(dir, "ECGSTATUS.csv"));
            Assert.Equal(new[] { "DORRIBEXTIME,NO_ABDO,NO_THOR,NOISY_ABDO,NOISY_THOR,BASELINE_ABDO,BASELINE_THOR,OK",
                "256003,1,0,0,1,0,0,0" }, Lines(dir, "RESPSTATUS.csv"));
            Assert.Equal(new[] { "DORRIBEXTIME,UNRELIABLE", "256004,1" }, Lines(dir, "E_RRSTATUS.csv"));
            Assert.Equal(new[] { "DORRIBEXTIME,VALUE", "256005,97" }, Lines(dir, "SPO2.csv"));
            // Status 0x84 is expected to come out as SENSOR_DISCONNECTED set and a PERFUSION_CODE
            // of 2. That column holds a number, not a 0/1 flag.
            Assert.Equal(new[] { "DORRIBEXTIME,SPO2_UNRELIABLE,P_HR_UNRELIABLE,SENSOR_DISCONNECTED,SENSOR_ALARM,OUT_OF_TRACK,ARTIFACT_DETECTED,PERFUSION_CODE",
                "256005,0,0,1,0,0,0,2" }, Lines(dir, "PPGSTATUS.csv"));
        }

        [Fact]
        public void DeviceStatusGoesToStatusAndErrorsToErrors()
        {
            // Battery, buffer and error packets write no header and start each row with the
            // numeric type code. The buffer value 0x0A05 comes out as its high and low bytes, 10
            // and 5.
            string dir = Decode(StoredSession(),
                Packet(hsapi.BATT_ST_CHANNEL_CHAR, 1, 0, new[] { 80 }),
                Packet(hsapi.BUFF_ST_CHANNEL_CHAR, 2, 0, new[] { 0x0A05 }),
                Packet(hsapi.SFS_ERROR_CHANNEL_CHAR, 3, 0, new[] { -3 }));

            Assert.Equal(new[] { hsapi.BATT_ST_CHANNEL_CHAR + ",80", hsapi.BUFF_ST_CHANNEL_CHAR + ",10,5" }, Lines(dir, "STATUS.csv"));
            Assert.Equal(new[] { hsapi.SFS_ERROR_CHANNEL_CHAR + ",3,3" }, Lines(dir, "ERRORS.csv"));
            // Battery status goes only to STATUS.csv, not to a channel file of its own.
            Assert.False(File.Exists(Path.Combine(dir, "BATT_ST.csv")));
        }

        [Fact]
        public void AnnotationsAreDescribed()
        {
            // Annotation packets carry no channels. The playback recorder-start code has an empty
            // description.
            string dir = Decode(StoredSession(),
                Packet(hsapi.RECSTR_ANNOT_CHAR, 1, 0),
                Packet(hsapi.USRBTN_ANNOT_CHAR, 2, 0),
                Packet(hsapi.PB_RECSTR_ANNOT_CHAR, 3, 0));

            Assert.Equal(new[] { "DORRIBEXTIME,TYPE,DESCRIPTION",
                "256001," + hsapi.RECSTR_ANNOT_CHAR + ",Recorder start",
                "256002," + hsapi.USRBTN_ANNOT_CHAR + ",User logged an event with button",
                "256003," + hsapi.PB_RECSTR_ANNOT_CHAR + "," }, Lines(dir, "ANNOTATIONS.csv"));
        }

        [Fact]
        public void RawWaveformsGetOneRowASample()
        {
            // Three channels of three samples become three rows, one tick apart from the packet's
            // sample count: 256010, 256011, 256012.
            string dir = Decode(StoredSession(),
                Packet(hsapi.ACC_CHANNEL_CHAR, 10, 0, new[] { 1, 2, 3 }, new[] { 4, 5, 6 }, new[] { 7, 8, 9 }),
                Packet(hsapi.ACC_CHANNEL_CHAR, 20, 0, new[] { -1 }, new[] { -2 }, new[] { -3 }));

            Assert.Equal(new[] { "DORRIBEXTIME,CHANNEL0,CHANNEL1,CHANNEL2", "256010,1,4,7", "256011,2,5,8", "256012,3,6,9",
                "256020,-1,-2,-3" }, Lines(dir, "ACC.csv"));
        }

        [Fact]
        public void AnUnknownCodeIsLoggedAndSkipped()
        {
            var log = new MemoryAppender();
            // The memory appender becomes the root log4net configuration, so it captures what the
            // decoder logs.
            BasicConfigurator.Configure(log);
            // Picks the first code from 1000 up that matches no hsapi field ending in _CHAR. The
            // range ends at 62439, so the code still fits the packet's 2-byte type.
            int unknown = Enumerable.Range(1000, 0xF000).First(code => typeof(hsapi).GetFields().All(f => !f.Name.EndsWith("_CHAR") || (int)f.GetValue(null) != code));

            string dir = Decode(StoredSession(),
                Packet(unknown, 1, 0, new[] { 1 }),
                Packet(hsapi.TEMP_CHANNEL_CHAR, 2, 0, new[] { 36 }));

            Assert.Contains(log.GetEvents(), e => e.RenderedMessage.Contains(unknown.ToString()));
            // Decoding goes on past the unknown packet: the TEMP packet behind it is written, and
            // no file appears for the unknown code.
            Assert.Equal(new[] { "TEMP.csv" }, Directory.GetFiles(dir).Select(Path.GetFileName));
        }

        [Fact]
        public void ArrayHelpersKeepWhatIsSetInThem()
        {
            // A row array holds pointers to int arrays, so reading back through it checks both
            // levels.
            SWIGTYPE_p_int ints = hsapi.new_intArray(2);
            hsapi.intArray_setitem(ints, 1, -7);
            SWIGTYPE_p_p_int rows = hsapi.new_int_array(1);
            hsapi.int_array_setitem(rows, 0, ints);
            Assert.Equal(-7, hsapi.intArray_getitem(hsapi.int_array_getitem(rows, 0), 1));

            SWIGTYPE_p_unsigned_long_long ulongs = hsapi.new_ulongArray(1);
            // Extreme values check that nothing is truncated or sign-flipped on the way through
            // the native side.
            hsapi.ulongArray_setitem(ulongs, 0, ulong.MaxValue);
            SWIGTYPE_p_p_unsigned_long_long ulongRows = hsapi.new_ulong_array(1);
            hsapi.ulong_array_setitem(ulongRows, 0, ulongs);
            Assert.Equal(ulong.MaxValue, hsapi.ulongArray_getitem(hsapi.ulong_array_getitem(ulongRows, 0), 0));

            SWIGTYPE_p_unsigned_int uints = hsapi.new_uintArray(1);
            hsapi.uintArray_setitem(uints, 0, uint.MaxValue);
            Assert.Equal(uint.MaxValue, hsapi.uintArray_getitem(uints, 0));
            SWIGTYPE_p_unsigned_short ushorts = hsapi.new_ushortArray(1);
            hsapi.ushortArray_setitem(ushorts, 0, ushort.MaxValue);
            Assert.Equal(ushort.MaxValue, hsapi.ushortArray_getitem(ushorts, 0));
            SWIGTYPE_p_unsigned_char uchars = hsapi.new_ucharArray(1);
            hsapi.ucharArray_setitem(uchars, 0, 0xfe);
            Assert.Equal(0xfe, hsapi.ucharArray_getitem(uchars, 0));

            // Each native array is freed explicitly, and the row arrays are freed before the
            // arrays they point to.
            hsapi.delete_int_array(rows);
            hsapi.delete_intArray(ints);
            hsapi.delete_ulong_array(ulongRows);
            hsapi.delete_ulongArray(ulongs);
            hsapi.delete_uintArray(uints);
            hsapi.delete_ushortArray(ushorts);
            hsapi.delete_ucharArray(uchars);
        }
    }
}
