/*
 * Checks Session's change notification, its sync-state rules and its text form, then
 * HxEnvironment's folders and update feed. The HxEnvironment tests run in a collection with
 * parallelization switched off. They set XDG_DATA_HOME for the whole process and restore it in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Dorribex.Services;
using Dorribex.Services.Core.Model;
using Xunit;

namespace VelneRo.Tests
{
    public class SessionTests
    {
        [Fact]
        public void SyncStatusAndPercentageNotifyOnlyOnAChange()
        {
            var session = new Session();
            var changed = new List<string>();
            session.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            session.SyncStatus = ESessionSyncStatus.InProgress;
            session.SyncStatus = ESessionSyncStatus.InProgress;
            session.Percentage = 50;
            session.Percentage = 50;
            session.Percentage = null;
            session.SyncErrorCode = 3;

            // Setting the same value twice notifies once. A change to null counts, and setting
            // SyncErrorCode raises no notification.
            Assert.Equal(new[] { "SyncStatus", "Percentage", "Percentage" }, changed);
        }

        [Theory]
        [InlineData(ESessionSyncStatus.NotSynched, false, true)]
        [InlineData(ESessionSyncStatus.Failed, false, true)]
        [InlineData(ESessionSyncStatus.Cancelled, false, true)]
        [InlineData(ESessionSyncStatus.Cancelled, true, false)]
        [InlineData(ESessionSyncStatus.Completed, false, false)]
        public void CanSyncOnlyUnsyncedFailedOrCancelledSessions(ESessionSyncStatus status, bool alreadySynced, bool canSync)
        {
            // An already synced session cannot sync, even when cancelled.
            Assert.Equal(canSync, new Session { SyncStatus = status, alreadySynced = alreadySynced }.CanSync);
        }

        [Theory]
        [InlineData(ESessionSyncStatus.Completed, true)]
        [InlineData(ESessionSyncStatus.Failed, true)]
        [InlineData(ESessionSyncStatus.Cancelled, true)]
        [InlineData(ESessionSyncStatus.InProgress, false)]
        public void FinalStatesAreCompletedFailedAndCancelled(ESessionSyncStatus status, bool final)
        {
            Assert.Equal(final, new Session { SyncStatus = status }.IsInSyncFinalState);
        }

        [Fact]
        public void ToStringShowsDeviceTimesAsUtcDates()
        {
            var session = new Session { start = 256000, end = 512640, startPage = 1, endPage = 2, userId = 3 };
            // Device times are divided by 256 and the fraction dropped: 512640 is 2002.5 s, shown
            // as 00:33:22.
            Assert.Equal(string.Format("SD:{0}, ED:{1}, SP:1, EP:2, User:3",
                new DateTime(1970, 1, 1, 0, 16, 40), new DateTime(1970, 1, 1, 0, 33, 22)), session.ToString());
        }

    }

    [CollectionDefinition("Environment", DisableParallelization = true)]
    public class EnvironmentCollection
    {
    }

    /// <summary>
    /// Points the per-user data folder at a fresh folder for a moment, so no other test may run
    /// meanwhile.
    /// </summary>
    [Collection("Environment")]
    public class HxEnvironmentTests
    {
        [Fact]
        public void DataAndLicenceFoldersAreCreated()
        {
            string saved = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            string home = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // Pointing the variable at a fresh folder shows that the data folder is created under
            // it.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            try
            {
                string dataDir = HxEnvironment.GetDataDir();
                Assert.StartsWith(home, dataDir);
                Assert.True(Directory.Exists(dataDir));
            }
            finally
            {
                // The variable is restored and the folder removed even when an assertion fails.
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", saved);
                Directory.Delete(home, true);
            }
            // The licence folder is checked only after the variable has been restored.
            Assert.True(Directory.Exists(HxEnvironment.GetLicenseDir()));
        }

        [Fact]
        public void UpdateFeedIsFetchedOverHttps()
        {
            Assert.StartsWith("https://", HxEnvironment.GetAppCastUrl());
        }
    }
}
