using System;

namespace Dorribex.Services.Core.Model
{
    /// <summary>
    /// Device memory page storing raw sensor data.
    /// </summary>
    public class Page
    {
        /// <summary>
        /// This is the session the page belongs to. AddDataToSession also takes the session
        /// separately.
        /// </summary>
        public Guid SessionId { get; set; }

        /// <summary>
        /// The page index.
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// The raw data of the page.
        /// </summary>
        public byte[] Data { get; set; }
    }
}
