/*
 * Exercises SessionFileRepository against its real data folder. Session records are kept as JSON
 * in a session.dat per session folder, page data is appended to the session's data file, and a
 * PAGES folder holds hx_N.dat marker files. Each test builds its session with NewSession, whose
 * random device serial keeps its folder apart from other tests and earlier runs. Stored re-reads a
 * session through GetAllSessions, so assertions go through the file on disk rather than the object
 * in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Dorribex.Services.Core.EF;
using Dorribex.Services.Core.Model;
using Newtonsoft.Json;
using Xunit;

namespace VelneRo.Tests
{
    public class SessionFileRepositoryTests
    {
        private readonly SessionFileRepository _repository = new SessionFileRepository();

        /// <summary>
        /// A session of its own device serial, so tests do not share folders.
        /// </summary>
        internal static Session NewSession()
        {
            return new Session
            {
                applicationId = "app",
                data = new byte[] { 1, 2, 3 },
                deviceSerial = "SN" + Guid.NewGuid().ToString("N"),
                deviceUid = "uid",
                start = 256000,
                end = 512000,
                startPage = 1,
                endPage = 2,
                firmwareRev = "1.2.3",
                pageCount = 2,
                softwareProtocol = 4,
                softwareUid = "soft",
                userId = 5,
                crcCorruption = true,
                alreadySynced = true
            };
        }

        private Session Stored(Session session)
        {
            // Single fails if the serial matches no stored session or more than one.
            return _repository.GetAllSessions().Single(s => s.deviceSerial == session.deviceSerial);
        }

        private string SessionDir(Session session)
        {
            return Path.GetDirectoryName(_repository.GetSessionDataFilePath(session));
        }

        [Fact]
        public void AddUpdateAndRemoveRoundTripSessionDat()
        {
            var session = NewSession();
            Assert.False(_repository.DoesSessionExist(session));
            // Updating a session that was never added does not create it.
            _repository.UpdateSession(session);
            Assert.False(_repository.DoesSessionExist(session));

            _repository.AddSession(session);
            Assert.True(_repository.DoesSessionExist(session));
            // Comparing the JSON of both objects checks every serialized field at once.
            Assert.Equal(JsonConvert.SerializeObject(session), JsonConvert.SerializeObject(Stored(session)));

            session.endPage = 7;
            session.firmwareRev = "2.0.0";
            // Device user ids are unsigned 32-bit.
            session.userId = uint.MaxValue;
            _repository.UpdateSession(session);
            Assert.Equal(7, Stored(session).endPage);
            Assert.Equal("2.0.0", Stored(session).firmwareRev);
            Assert.Equal(uint.MaxValue, Stored(session).userId);

            _repository.RemoveSession(session);
            Assert.False(_repository.DoesSessionExist(session));
        }

        [Fact]
        public void CrcCorruptionAndAlreadySyncedDefaultToFalse()
        {
            var session = NewSession();
            _repository.AddSession(session);
            string path = Path.Combine(SessionDir(session), "session.dat");
            // The file is reread as a plain string dictionary so that the two keys can be dropped
            // before it is written back.
            var dict = JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path));
            dict.Remove("crcCorruption");
            dict.Remove("alreadySynced");
            File.WriteAllText(path, JsonConvert.SerializeObject(dict));

            // A record missing those keys reads back with both flags false.
            Assert.False(Stored(session).crcCorruption);
            Assert.False(Stored(session).alreadySynced);
        }

        [Fact]
        public void PagesAreAppendedAndTheLastOneIsMarked()
        {
            var session = NewSession();
            // −1 means no page is saved yet.
            Assert.Equal(-1, _repository.GetLastSavePageNumberForSession(session));

            using (Stream stream = _repository.GetSessionStream(session))
            {
                _repository.AddDataToSession(new Page { PageNumber = 1, Data = new byte[] { 1, 2 } }, session, stream);
                // Only page 1 of endPage 2 is saved, so the data is not complete.
                Assert.False(_repository.DoesSessionHaveAllData(session));
                _repository.AddDataToSession(new Page { PageNumber = 2, Data = new byte[] { 3 } }, session, stream);
            }
            // A second stream appends after the bytes the first one wrote instead of overwriting
            // them.
            using (Stream stream = _repository.GetSessionStream(session))
            {
                _repository.AddDataToSession(new Page { PageNumber = 3, Data = new byte[] { 4 } }, session, stream);
            }

            Assert.Equal(new byte[] { 1, 2, 3, 4 }, File.ReadAllBytes(_repository.GetSessionDataFilePath(session)));
            string pages = Path.Combine(SessionDir(session), "PAGES");
            // Only the marker for the newest page is kept; hx_1 and hx_2 are gone.
            Assert.Equal(new[] { "hx_3.dat" }, Directory.GetFiles(pages).Select(Path.GetFileName));
            Assert.Equal(3, _repository.GetLastSavePageNumberForSession(session));
            session.endPage = 3;
            // The session is complete once the last saved page reaches endPage; here both are 3.
            Assert.True(_repository.DoesSessionHaveAllData(session));

            // Deleting removes the data file and the page markers, so the session counts as
            // incomplete again.
            _repository.DeleteDataForSession(session);
            Assert.False(File.Exists(_repository.GetSessionDataFilePath(session)));
            Assert.Empty(Directory.GetFiles(pages));
            Assert.False(_repository.DoesSessionHaveAllData(session));
        }

        [Fact]
        public void LastSavedPageIsTheHighestNumber()
        {
            var session = NewSession();
            string pages = Path.Combine(SessionDir(session), "PAGES");
            Directory.CreateDirectory(pages);
            foreach (string name in new[] { "hx_2.dat", "hx_10.dat", "hx_9.dat", "other.dat" })
            {
                File.WriteAllText(Path.Combine(pages, name), "{}");
            }
            // Page numbers compare as numbers, so 10 wins although hx_9 sorts after hx_10 as text.
            // A name outside the hx_N pattern is skipped.
            Assert.Equal(10, _repository.GetLastSavePageNumberForSession(session));
        }

        [Fact]
        public void AllSessionsAreListedAndAnEmptySessionDatIsDeleted()
        {
            var first = NewSession();
            var second = NewSession();
            // The two sessions of one device differ only in start, and both must be listed.
            second.deviceSerial = first.deviceSerial;
            second.start = 768000;
            var empty = NewSession();
            _repository.AddSession(first);
            _repository.AddSession(second);
            _repository.AddSession(empty);
            string emptyPath = Path.Combine(SessionDir(empty), "session.dat");
            // An empty session.dat is deleted while listing, and its session is left out.
            File.WriteAllText(emptyPath, "");

            var sessions = _repository.GetAllSessions();

            Assert.Equal(new long[] { 256000, 768000 },
                sessions.Where(s => s.deviceSerial == first.deviceSerial).Select(s => s.start).OrderBy(s => s));
            Assert.DoesNotContain(sessions, s => s.deviceSerial == empty.deviceSerial);
            Assert.False(File.Exists(emptyPath));
        }
    }
}
