/*
 * Sync and storage states of a session, each pinned to an explicit integer from 0 (NotAvailable)
 * to 12 (Decoding).
 */
namespace Dorribex.Services.Core.Model
{
    public enum ESessionSyncStatus
    {
        NotAvailable = 0,
        NotSynched = 1,
        Started = 2,
        InProgress = 3,
        Completed = 4,
        Failed = 5,
        Cancelled = 6,
        NotReadyToSync = 7,
        Storing = 8,
        StoringCompleted = 9,
        StoringCancelled = 10,
        CRCCheck = 11,
        Decoding = 12
    }
}
