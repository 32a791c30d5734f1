using System.Collections.Generic;
using System.IO;

namespace Dorribex.Services.Core.EF
{
    //Note: This is the interface for the sessions repository and will get
    //information from the data store per the specialized query.
    public interface ISessionRepository
    {
        //Note: When creating a Session, only create a single Session that represents the
        //session in its entirety.
        void AddSession(Model.Session session);

        void RemoveSession(Model.Session session);
        void UpdateSession(Model.Session session);
        bool DoesSessionExist(Model.Session session);

        Stream GetSessionStream(Model.Session session);

        /// <summary>
        /// The page carries its own SessionId as well as the session argument, and callers keep the
        /// two consistent.
        /// </summary>
        void AddDataToSession(Model.Page page, Model.Session session, Stream stream);

        bool DoesSessionHaveAllData(Model.Session session);

        List<Model.Session> GetAllSessions();

        /// <summary>
        /// The result is an int page number, comparable with Page.PageNumber.
        /// </summary>
        int GetLastSavePageNumberForSession(Model.Session session);

        void DeleteDataForSession(Model.Session session);
        
        void Commit();
        void Rollback();
        string GetStoragePath();

        string GetSessionDataFilePath(Model.Session session);
    }
}
