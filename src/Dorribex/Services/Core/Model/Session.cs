/*
 * Holds one recorded session: plain metadata properties that SessionFileRepository persists, plus
 * sync state that raises PropertyChanged for listeners. SyncStatus and Percentage go through
 * SetField, which raises the event only when the value actually changes. SyncErrorCode,
 * ErrorInformation and the metadata properties assign directly and raise nothing. CanSync and
 * IsInSyncFinalState are derived from SyncStatus and alreadySynced.
 */
namespace Dorribex.Services.Core.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Text;

    public class Session : INotifyPropertyChanged
    {
        private ESessionSyncStatus _syncStatus;
        private int? _percentage;
        private int _syncErrorCode;

        public ESessionSyncStatus SyncStatus 
        { 
            get
            {
                return _syncStatus;
            }
            set 
            {
                // The property name in the event is taken from the lambda's member expression
                // rather than from a string literal.
                SetField(ref _syncStatus, value, () => SyncStatus);
            }
        }

        public int SyncErrorCode 
        { 
            get
            {
                return _syncErrorCode;
            }
            set 
            {
                // Assigned directly, so listeners are not notified when the error code changes.
                _syncErrorCode = value;
            }
        }

        public int? Percentage
        {
            get
            {
                return _percentage;
            }
            set
            {
                SetField(ref _percentage, value, () => Percentage);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the handler to a local keeps the null check and the invocation on the same
            // delegate, even if a handler unsubscribes between them.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        protected virtual void OnPropertyChanged<T>(Expression<Func<T>> selectorExpression)
        {
            if (selectorExpression == null)
            {
                throw new ArgumentNullException("selectorExpression");
            }
            // Only a member access such as () => Percentage is accepted; any other expression body
            // throws.
            MemberExpression body = selectorExpression.Body as MemberExpression;
            if (body == null)
            {
                throw new ArgumentException("The body must be a member expression");
            }
            OnPropertyChanged(body.Member.Name);
        }
        /// <summary>
        /// Returns false and raises nothing when the default comparer finds the values equal, e.g.
        /// setting Percentage from 40 to 40. Otherwise it assigns the value and then notifies.
        /// </summary>
        protected bool SetField<T>(ref T field, T value, Expression<Func<T>> selectorExpression)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return false;
            }
            field = value;
            OnPropertyChanged(selectorExpression);
            return true;
        }

        public bool CanSync
        {
            get
            {
                // The syncable states are NotSynched, Failed and Cancelled, and alreadySynced
                // overrides every one of them.
                bool canSync = (SyncStatus == ESessionSyncStatus.NotSynched || SyncStatus == ESessionSyncStatus.Failed || SyncStatus == ESessionSyncStatus.Cancelled);
                return canSync && !alreadySynced;
            }
        }

        public bool IsInSyncFinalState
        {
            get
            {
                // Failed and Cancelled count as final and are also syncable in CanSync, so a retry
                // can start from either.
                return (SyncStatus == ESessionSyncStatus.Completed || SyncStatus == ESessionSyncStatus.Failed || SyncStatus == ESessionSyncStatus.Cancelled);
            }
        }

        public String ErrorInformation
        {
            get;
            set;
        }

        public String applicationId { get; set; }
        public Byte[] data { get; set; }
        public String deviceSerial { get; set; }
        public String deviceUid { get; set; }
        public Int64 end { get; set; }
        public Int32 endPage { get; set; }
        public String firmwareRev { get; set; }
        public Int32 pageCount { get; set; }
        public Int32 softwareProtocol { get; set; }
        public String softwareUid { get; set; }
        public Int64 start { get; set; }
        public Int32 startPage { get; set; }
        public Int64 userId { get; set; }
        public Guid id { get; set; }
        public bool crcCorruption { get; set; }
        public bool alreadySynced { get; set; }
        public SelbeRix.SessionInformation HxSession { get; set; }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // start and end are cast to ulong before conversion, so a negative value becomes a
            // very large unsigned number.
            sb.AppendFormat("SD:{0}, ED:{1}, SP:{2}, EP:{3}, User:{4}", SelbeRix.Utility.ConvertDorribexTimeToUtcDateTime((ulong)this.start), SelbeRix.Utility.ConvertDorribexTimeToUtcDateTime((ulong)this.end), this.startPage, this.endPage, this.userId); 
            return sb.ToString();
        }
    }
}
