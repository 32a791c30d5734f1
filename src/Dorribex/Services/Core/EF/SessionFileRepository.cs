/*
 * Persists sessions as files under the directory returned by HxEnvironment.GetDataDir, with one
 * folder per device serial and start value. Each folder holds a JSON session.dat, a raw
 * session_data.dat and a PAGES folder of per-page files. Every path goes through
 * GetDirectoryPathForSession, which creates the folder if it is missing, so even read-style calls
 * such as DoesSessionExist leave an empty folder behind. Session metadata is written as a flat
 * string-to-string dictionary and parsed back field by field. Page uploads keep only the latest
 * page as a marker file and append its bytes to a stream the caller supplies. Commit and Rollback
 * do nothing, because every write goes straight to disk.
 */
namespace Dorribex.Services.Core.EF
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using Dorribex.Services.Core.Model;
    using log4net;
    using Newtonsoft.Json;

    public class SessionFileRepository : ISessionRepository
    {
        private const string SessionFileName = "session.dat";
        /// <summary>
        /// Prefix of every page file name; GetPageNumberFromFilename strips it and parses the rest,
        /// so page 7 is stored as hx_7.dat.
        /// </summary>
        private const string PagePrefix = "hx_";
        private const string SessionDataFileName = "session_data.dat";

        protected static readonly ILog Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public SessionFileRepository()
        {

        }

        /// <summary>
        /// WriteAllText replaces any existing session.dat for the same serial and start, so adding
        /// the same session twice keeps only the last write.
        /// </summary>
        public void AddSession(Session session)
        {
            String filePath = this.GetSessionFilePath(session);
            String json = ConvertSessionToString(session);
            File.WriteAllText(filePath, json);
        }

        /// <summary>
        /// Deletes only session.dat; the folder, session_data.dat and the page files stay until
        /// DeleteDataForSession removes them.
        /// </summary>
        public void RemoveSession(Session session)
        {
            String filePath = this.GetSessionFilePath(session);
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
        }

        /// <summary>
        /// Unlike AddSession, this writes only when session.dat already exists, so updating a
        /// removed or never-added session changes nothing on disk.
        /// </summary>
        public void UpdateSession(Session session)
        {
            String filePath = this.GetSessionFilePath(session);
            if (File.Exists(filePath))
            {
                String json = ConvertSessionToString(session);
                File.WriteAllText(filePath, json);
            }
        }

        public Boolean DoesSessionExist(Session session)
        {
            String filePath = this.GetSessionFilePath(session);
            return File.Exists(filePath);
        }

        /// <summary>
        /// FileMode.Append creates session_data.dat if it is absent and positions writes at its
        /// end; the caller owns the returned stream and must dispose it to release the file.
        /// </summary>
        public Stream GetSessionStream(Session session)
        {
            string filePath = GetSessionDataFilePath(session);
            return new FileStream(filePath, FileMode.Append, FileAccess.Write);
        }

        /// <summary>
        /// Every file in PAGES is deleted first, so afterwards the folder holds only this page's
        /// marker, e.g. hx_12.dat for page 12. The raw bytes go to the given stream rather than to
        /// a file per page. If the stream write throws, the marker file already exists.
        /// </summary>
        public void AddDataToSession(Page page, Session session, System.IO.Stream stream)
        {
            DeleteAllPagesForSession(session);

            string filePath = this.GetPageFilePath(session, page.PageNumber);
            string json = ConvertPageToString(page);
            File.WriteAllText(filePath, json);
            stream.Write(page.Data, 0, page.Data.Length);
        }

        /// <summary>
        /// The session counts as complete when the marker for endPage exists. Because
        /// AddDataToSession keeps only the latest marker, this is true once the last page written
        /// was endPage. Checking also creates the PAGES folder.
        /// </summary>
        public bool DoesSessionHaveAllData(Session session)
        {
            int end = session.endPage;
            string filePath = this.GetPageFilePath(session, end);
            return (File.Exists(filePath));
        }

        /// <summary>
        /// Walks exactly two directory levels below the data root, serial and then start, and reads
        /// session.dat from each folder that has one. Malformed JSON or a missing key makes the
        /// whole scan throw, not just skip that file.
        /// </summary>
        public List<Session> GetAllSessions()
        {
            List<Session> sessions = new List<Session>();
            string dataDir = GetApplicationDirectory();
            string[] subdirectoryEntries = Directory.GetDirectories(dataDir);
            foreach (var subdirectory in subdirectoryEntries)
            {
                string[] serialDirectories = Directory.GetDirectories(subdirectory);
                foreach (var serialDirectory in serialDirectories)
                {
                    string filePath = Path.Combine(serialDirectory, SessionFileName);
                    if (File.Exists(filePath))
                    {
                        string json = File.ReadAllText(filePath);
                        Session session = ConvertStringToSession(json);
                        if(session != null)
                        {
                            sessions.Add(session);
                        }
                        else
                        {
                            // This is only in case the file exists but is empty.
                            try
                            {
                                File.Delete(filePath);
                            }
                            catch (Exception ex)
                            {
                                Logger.ErrorFormat("Error while trying to delete empty session.dat. Ex: {0}", ex.ToString());
                            }
                        }
                    }               
                }
            }
            return sessions;
        }

        /// <summary>
        /// Sorts the page names in descending numeric order and returns the first, i.e. the highest
        /// saved page, or -1 when there are none. For example, hx_3.dat and hx_10.dat give 10,
        /// where a plain string sort would put hx_3 first.
        /// </summary>
        public int GetLastSavePageNumberForSession(Session session)
        {
            List<string> filesNames = this.GetPagesFileNamesForSession(session);
            List<string> sortedNames = this.SortFiles(filesNames, false);
            if (sortedNames.Count > 0)
            {
                int pageNumber = this.GetPageNumberFromFilename(sortedNames[0]);
                return pageNumber;
            }
            return -1;
        }

        /// <summary>
        /// Nothing to commit, since every method has already written to disk.
        /// </summary>
        public void Commit()
        {
            
        }

        /// <summary>
        /// Nothing to undo, since writes are never buffered.
        /// </summary>
        public void Rollback()
        {
           
        }

        public string GetStoragePath()
        {
            return GetApplicationDirectory();
        }

        /// <summary>
        /// Deletes every file in PAGES, including files without the hx_ prefix; subfolders are left
        /// in place.
        /// </summary>
        public void DeleteAllPagesForSession(Session session)
        {
            String pages = this.GetDirectoryPathForSessionPages(session);
            if (Directory.Exists(pages))
            {
                var pageFiles = Directory.GetFiles(pages);
                foreach (var pageFile in pageFiles)
                {
                    File.Delete(pageFile);
                }
            }
        }

        /// <summary>
        /// Removes the pages and the raw data file but keeps session.dat, so the session still
        /// appears in GetAllSessions.
        /// </summary>
        public void DeleteDataForSession(Session session)
        {
            DeleteAllPagesForSession(session);
            string dataFilePath = this.GetSessionDataFilePath(session);
            if(File.Exists(dataFilePath)) 
            {
                File.Delete(dataFilePath);
            }
        }

        public string GetSessionDataFilePath(Session session)
        {
            string dir = GetDirectoryPathForSession(session);
            return Path.Combine(dir, SessionDataFileName);
        }

        /// <summary>
        /// /root folder/serialnbr/startdate/session.dat
        /// </summary>
        /// <param name="session"></param>
        /// <returns></returns>
        private string GetSessionFilePath(Session session)
        {
            string dir = GetDirectoryPathForSession(session);
            return Path.Combine(dir, SessionFileName);
        }

        /// <summary>
        /// Builds data root, then deviceSerial, then start as a decimal string; serial X with start
        /// 5000 gives root\X\5000. The folder is created if absent. A null deviceSerial makes
        /// Path.Combine throw.
        /// </summary>
        private string GetDirectoryPathForSession(Session session)
        {
            string dataDir = GetApplicationDirectory();
            string hxSerialDir = Path.Combine(dataDir, session.deviceSerial);
            hxSerialDir = Path.Combine(hxSerialDir, session.start.ToString());
            if (!Directory.Exists(hxSerialDir))
            {
                Directory.CreateDirectory(hxSerialDir);
            }
            return hxSerialDir;
        }

        private string GetApplicationDirectory()
        {
            return HxEnvironment.GetDataDir();
        }

        private string GetDirectoryPathForSessionPages(Session session)
        {
            string dir = GetDirectoryPathForSession(session);
            // Creating PAGES on demand lets callers such as GetPagesFileNamesForSession call
            // Directory.GetFiles without checking that the folder exists.
            string pages = Path.Combine(dir, "PAGES");
            if (!Directory.Exists(pages))
            {
                Directory.CreateDirectory(pages);
            }
            return pages;
        }

        private String GetPageFilePath(Session session, Int32 pageNumber)
        {
            string dir = GetDirectoryPathForSessionPages(session);
            string filename = String.Format("{0}{1}.dat", PagePrefix, pageNumber);
            return Path.Combine(dir, filename);
        }

        /// <summary>
        /// Sorts the given list in place and returns that same instance. Page numbers are parsed
        /// again on every comparison.
        /// </summary>
        private List<String> SortFiles(List<String> filesNames, bool ascending)
        {
            filesNames.Sort(delegate(string f1, string f2) { 
                int pageNbrF1 = GetPageNumberFromFilename(f1);
                int pageNbrF2 = GetPageNumberFromFilename(f2);
                if (ascending)
                {
                    return pageNbrF1.CompareTo(pageNbrF2);
                }
                else
                {
                    return pageNbrF2.CompareTo(pageNbrF1);
                }
            });
            return filesNames;
        }

        private int GetPageNumberFromFilename(string filename)
        {
            string name = Path.GetFileNameWithoutExtension(filename);
            // Replace removes every occurrence of the prefix, not only the leading one; hx_42.dat
            // becomes 42, and any non-numeric remainder makes Int32.Parse throw.
            string pageName = name.Replace(PagePrefix, "");
            return Int32.Parse(pageName);
        }

        /// <summary>
        /// Returns bare file names rather than full paths, skipping any file that lacks the prefix.
        /// </summary>
        private List<String> GetPagesFileNamesForSession(Session session)
        {
            string dir = this.GetDirectoryPathForSessionPages(session);
            string[] files = Directory.GetFiles(dir);
            List<String> returnFiles = new List<String>();
            foreach (var filePath in files)
            {
                string filename = Path.GetFileName(filePath);
                if (filename.StartsWith(PagePrefix))
                {
                    returnFiles.Add(filename);
                }
            }

            return returnFiles;
        }

        private string ConvertSessionToString(Session session)
        {
            // Every value is stored as a string and data as Base64, so a null data array throws
            // here. id, SyncStatus, Percentage and ErrorInformation are not written, so they reset
            // when the session is reloaded.
            return JsonConvert.SerializeObject(new Dictionary<String, String> { 
                {"applicationId", session.applicationId },
                {"data", System.Convert.ToBase64String(session.data) },
                {"deviceSerial", session.deviceSerial},
                {"deviceUid", session.deviceUid},
                {"end",session.end.ToString() },
                {"endPage",session.endPage.ToString() },
                {"firmwareRev",session.firmwareRev },
                {"pageCount",session.pageCount.ToString() },
                {"softwareProtocol",session.softwareProtocol.ToString() },
                {"softwareUid",session.softwareUid },
                {"start",session.start.ToString() },
                {"startPage",session.startPage.ToString() },
                {"userId",session.userId.ToString() },
                {"crcCorruption",session.crcCorruption.ToString() },
                {"alreadySynced", session.alreadySynced.ToString() }});
        }

        private Session ConvertStringToSession(String json)
        {
            // An empty file yields null, which GetAllSessions treats as a signal to delete the
            // file.
            if (String.IsNullOrEmpty(json))
            {
                return null;
            }

            var dict = JsonConvert.DeserializeObject<Dictionary<String, String>>(json);
            if (dict == null)
            {
                return null;
            }
            // Each of these keys is required, and a missing one throws KeyNotFoundException. id is
            // not read, so a reloaded session has Guid.Empty.
            Session session = new Session()
            {
                applicationId = dict["applicationId"],
                data = System.Convert.FromBase64String(dict["data"]),
                deviceSerial = dict["deviceSerial"],
                deviceUid = dict["deviceUid"],
                end = Int64.Parse(dict["end"]),
                endPage = Int32.Parse(dict["endPage"]),
                firmwareRev = dict["firmwareRev"],
                pageCount = Int32.Parse(dict["pageCount"]),
                softwareProtocol = Int32.Parse(dict["softwareProtocol"]),
                softwareUid = dict["softwareUid"],
                start = Int64.Parse(dict["start"]),
                startPage = Int32.Parse(dict["startPage"]),
                userId = Int64.Parse(dict["userId"])
            };

            // These two keys are optional, so files written without them still load, with the flag
            // defaulting to false.
            if (dict.ContainsKey("crcCorruption"))
            {
                session.crcCorruption = Boolean.Parse(dict["crcCorruption"]);
            }
            else
            {
                session.crcCorruption = false;
            }

            if (dict.ContainsKey("alreadySynced"))
            {
                session.alreadySynced = Boolean.Parse(dict["alreadySynced"]);
            }
            else
            {
                session.alreadySynced = false;
            }

            return session;
        }

        /// <summary>
        /// A page marker stores the page number and the Base64 of the page bytes.
        /// </summary>
        private string ConvertPageToString(Page page)
        {
            return JsonConvert.SerializeObject(new Dictionary<String, String> { { "PageNumber", page.PageNumber.ToString() }, 
                                                                                { "Data", System.Convert.ToBase64String(page.Data) } });
        }

        /// <summary>
        /// Inverse of ConvertPageToString; a missing key or data that is not valid Base64 throws.
        /// </summary>
        private Page ConvertStringToPage(String json)
        {
            var dict = JsonConvert.DeserializeObject<Dictionary<String, String>>(json);
            return new Page { PageNumber = Int32.Parse(dict["PageNumber"]),
                Data = System.Convert.FromBase64String(dict["Data"])};
        }
    }
}
