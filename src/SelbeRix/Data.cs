using System;
using System.Text;

namespace SelbeRix
{
    /// <summary>
    /// A class to encapsulate all information about a session on the dorribex device
    /// </summary>
    public class SessionInformation
    {
        /// <summary>
        /// Session id information
        /// </summary>
        public SessionId SessionId { get; set; }

        /// <summary>
        /// Session start timestamp
        /// </summary>
        public ulong StartTimestamp { get; set; }

        /// <summary>
        /// Session end timestamp
        /// </summary>
        public ulong EndTimestamp { get; set; }

        /// <summary>
        /// Page where session begins
        /// </summary>
        public uint StartPage { get; set; }

        /// <summary>
        /// Page where session ends
        /// </summary>
        public uint EndPage { get; set; }

        /// <summary>
        /// Get page count
        /// </summary>
        public uint PageCount
        {
            // Both ends are inclusive, so pages 10 to 12 give 3. The uint subtraction wraps when
            // EndPage is below StartPage: 5 to 4 gives 0, and 5 to 3 gives 4294967295.
            get { return EndPage - StartPage + 1; }
        }

        /// <summary>
        /// Get whether or not corrupted
        /// </summary>
        public bool Corrupted
        {
            get { return CorruptionType != SessionCorruptionType.None; }
        }

        /// <summary>
        /// Get corruption type
        /// </summary>
        public SessionCorruptionType CorruptionType { get; set; }

        /// <summary>
        /// Gets the object in string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            var strBuilder = new StringBuilder();
            strBuilder.AppendFormat("StartTimestamp:{0}", StartTimestamp);
            // Both timestamps go through the same conversion and print in year-month-day order
            // with a 24-hour clock.
            strBuilder.AppendFormat(", StartTimestamp DateUtc:{0}", Utility.ConvertDorribexTimeToUtcDateTime(StartTimestamp).ToString("yyyy-MM-dd HH:mm:ss"));
            strBuilder.AppendFormat(", EndTimestamp:{0}", EndTimestamp);
            strBuilder.AppendFormat(", EndTimestamp DateUtc:{0}", Utility.ConvertDorribexTimeToUtcDateTime(EndTimestamp).ToString("yyyy-MM-dd HH:mm:ss"));
            strBuilder.AppendFormat(", StartPage:{0}", StartPage);
            strBuilder.AppendFormat(", EndPage:{0}", EndPage);
            return strBuilder.ToString();
        }

        /// <summary>
        /// Compares the object with another
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Check for null values and compare run-time types.
            if (obj == null)
                return false;

            var sessionInformation = obj as SessionInformation;
            if (sessionInformation == null) return false;
        
            // CorruptionType itself is not compared, only whether it is None, so two sessions
            // corrupted in different ways are equal. PageCount follows from the page fields.
            return (sessionInformation.StartTimestamp == this.StartTimestamp
                && sessionInformation.EndTimestamp == this.EndTimestamp
                && sessionInformation.StartPage == this.StartPage
                && sessionInformation.EndPage == this.EndPage
                && sessionInformation.PageCount == this.PageCount
                && sessionInformation.Corrupted == this.Corrupted
                && Equals(sessionInformation.SessionId, this.SessionId));
        }
    
        /// <summary>
        /// Overridden hashcode fn.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // This combines the same fields as Equals, so equal objects hash alike. The arithmetic
            // wraps silently on overflow in the default unchecked context.
            int result = 17;
            result = result*23 + StartTimestamp.GetHashCode();
            result = result*23 + EndTimestamp.GetHashCode();
            result = result*23 + StartPage.GetHashCode();
            result = result*23 + EndPage.GetHashCode();
            result = result*23 + PageCount.GetHashCode();
            result = result*23 + (SessionId == null ? 0 : SessionId.GetHashCode());
            result = result*23 + Corrupted.GetHashCode();
            return result;
        }
    }

    /// <summary>
    /// A struct to encapsulate firmware version information
    /// </summary>
    public struct HexNumVersion
    {
        /// <summary>
        /// The fields are set only by the constructor, and default(HexNumVersion) reads as 0.0.0.
        /// </summary>
        private byte _major;
        private byte _minor;
        private byte _subMinor;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="major">The major version</param>
        /// <param name="minor">The minor version</param>
        /// <param name="subminor">The sub-minor version</param>
        public HexNumVersion(byte major, byte minor, byte subminor)
        {
            _major = major;
            _minor = minor;
            _subMinor = subminor;
        }

        /// <summary>
        /// Gets the major version
        /// </summary>
        public byte Major
        {
            get { return _major; }
        }

        /// <summary>
        /// Gets the minor version
        /// </summary>
        public byte Minor
        {
            get { return _minor; }
        }

        /// <summary>
        /// Gets the sub-minor version
        /// </summary>
        public byte SubMinor
        {
            get { return _subMinor; }
        }

        /// <summary>
        /// Returns the string representation
        /// </summary>
        /// <returns>
        /// {Major}.{Minor}.{SubMinor}
        /// </returns>
        public override string ToString()
        {
            // The parts print in decimal, so bytes 1, 10 and 255 give 1.10.255.
            return string.Format("{0}.{1}.{2}", Major, Minor, SubMinor);
        }
    }

    /// <summary>
    /// Class to encapsulate session description
    /// </summary>
    public class SessionId
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public SessionId() {}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="sessionIdRawBytes">Byte pattern</param>
        public SessionId(byte[] sessionIdRawBytes)
        {
            // RawBytes keeps the caller's array, not a copy, so later changes to it show here but
            // not in the parsed fields. The layout is: bytes 0-5 timestamp, 6-15 software id,
            // 16-19 protocol, 20-23 user id, 24-55 device UID, and 56-58 firmware. Input shorter
            // than 59 bytes throws before the object is complete.
            RawBytes = sessionIdRawBytes;

            // Copy timestamp raw bytes
            var sessionTimestampRawBytes = new byte[6];
            Array.Copy(sessionIdRawBytes, 0, sessionTimestampRawBytes, 0, sessionTimestampRawBytes.Length);
            Timestamp = Utility.GetJalmerixTimeFromRawData(sessionTimestampRawBytes);

            // Software Id
            var sessionSoftwareIdRawBytes = new byte[10];
            Array.Copy(sessionIdRawBytes, 6, sessionSoftwareIdRawBytes, 0, sessionSoftwareIdRawBytes.Length);
            // Encoding.Default is the machine's ANSI code page, so the text can differ between
            // machines. Unused zero bytes stay in the string as NUL characters and take part in
            // Equals.
            SoftwareId = Encoding.Default.GetString(sessionSoftwareIdRawBytes, 0, sessionSoftwareIdRawBytes.Length);

            // Software protocol
            uint softwareProtocol = sessionIdRawBytes[16];
            // The value is little-endian: bytes 01 02 03 04 at offsets 16-19 give 0x04030201.
            softwareProtocol += ((uint)sessionIdRawBytes[17] << 8) & 0x0000FF00;
            softwareProtocol += ((uint)sessionIdRawBytes[18] << 16) & 0x00FF0000;
            softwareProtocol += ((uint)sessionIdRawBytes[19] << 24) & 0xFF000000;
            SoftwareProtocol = softwareProtocol;

            // User id
            uint userId = sessionIdRawBytes[20];
            userId += ((uint)sessionIdRawBytes[21] << 8) & 0x0000FF00;
            userId += ((uint)sessionIdRawBytes[22] << 16) & 0x00FF0000;
            userId += ((uint)sessionIdRawBytes[23] << 24) & 0xFF000000;
            UserId = userId;

            // DeviceUID
            var sessionDeviceUidRawBytes = new byte[32];
            Array.Copy(sessionIdRawBytes, 24, sessionDeviceUidRawBytes, 0, sessionDeviceUidRawBytes.Length);
            DeviceUid = Encoding.Default.GetString(sessionDeviceUidRawBytes, 0, sessionDeviceUidRawBytes.Length);

            // Firmware version
            var firmware = new byte[3];
            Array.Copy(sessionIdRawBytes, 56, firmware, 0, firmware.Length);
            // Only bytes equal to 0x46 are replaced and others pass through, so raw 01 46 02
            // becomes version 1.255.2.
            firmware[0] = firmware[0] == 0x46 ? (byte)0xFF : firmware[0]; // 0x46 means 0xFF
            firmware[1] = firmware[1] == 0x46 ? (byte)0xFF : firmware[1]; // 0x46 means 0xFF
            firmware[2] = firmware[2] == 0x46 ? (byte)0xFF : firmware[2]; // 0x46 means 0xFF
            Firmware = new HexNumVersion(firmware[0], firmware[1], firmware[2]);
        }

        /// <summary>
        /// Gets the session timestamp
        /// </summary>
        public ulong Timestamp { get; set; }

        /// <summary>
        /// Gets the software id
        /// </summary>
        public string SoftwareId { get; set; }

        /// <summary>
        /// Gets the software protocol number
        /// </summary>
        public uint SoftwareProtocol { get; set; }

        /// <summary>
        /// Gets the Dorribex user id
        /// </summary>
        public uint UserId { get; set; }

        /// <summary>
        /// Gets the device UID
        /// </summary>
        public string DeviceUid { get; set; }

        /// <summary>
        /// Gets the session raw bytes
        /// </summary>
        public byte[] RawBytes { get; set; }

        /// <summary>
        /// Gets the firmware version
        /// </summary>
        public HexNumVersion Firmware { get; set; }

        /// <summary>
        /// Gets the object in string
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            var strBuilder = new StringBuilder();
            strBuilder.AppendFormat("Timestamp:{0}", Timestamp);
            // No format is given here, so the date follows the current culture, unlike
            // SessionInformation.ToString.
            strBuilder.AppendFormat(", Timestamp in DateUtc:{0}", Utility.ConvertDorribexTimeToUtcDateTime(Timestamp));
            strBuilder.AppendFormat(", SoftwareId:{0}", SoftwareId);
            strBuilder.AppendFormat(", SoftwareProtocol:{0}", SoftwareProtocol);
            strBuilder.AppendFormat(", UserId:{0}", UserId);
            strBuilder.AppendFormat(", DeviceUid:{0}", DeviceUid);
            return strBuilder.ToString();
        }

        /// <summary>
        /// Equality comparer
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Check for null values and compare run-time types.
            if (obj == null)
                return false;

            var sessionId = obj as SessionId;
            if (sessionId == null) return false;
        
            // RawBytes and Firmware are left out, so ids that differ only there compare equal. The
            // string comparison is ordinal and case-sensitive.
            return (sessionId.Timestamp == this.Timestamp
                && string.Equals(sessionId.SoftwareId, this.SoftwareId)
                && sessionId.SoftwareProtocol == this.SoftwareProtocol
                && sessionId.UserId == this.UserId
                && string.Equals(sessionId.DeviceUid, this.DeviceUid));
        }

        /// <summary>
        /// Overriden hashcode implementation
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            int result = 17;
            result = result * 23 + Timestamp.GetHashCode();
            // Null strings hash as empty, so a default-constructed SessionId can still be hashed.
            result = result * 23 + (SoftwareId ?? string.Empty).GetHashCode();
            result = result * 23 + SoftwareProtocol.GetHashCode();
            result = result * 23 + UserId.GetHashCode();
            result = result * 23 + (DeviceUid ?? string.Empty).GetHashCode();
            return result;
        }
    }
}
