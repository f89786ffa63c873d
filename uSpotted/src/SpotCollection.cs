using System;
using System.Threading;
using uSpotted.Controllers;
using uSpotted.Events;

namespace uSpotted
{
    /// <summary>
    /// Starts a spot download, shows its progress on frmMain's status bar and announces the end.
    /// </summary>
    public static class SpotCollection
    {
        private static readonly object sync = new object();
        private static Timer progressTimer;
        private static int headerCount;

        static SpotCollection()
        {
            SpotWorker.OnHeadersDownloadStarted += (from, to) =>
            {
                lock (sync)
                {
                    headerCount = to - from + 1;
                    progressTimer = new Timer(ShowProgress, null, 0, 250);
                }
            };
            SpotWorker.OnJobFinished += count =>
            {
                // Stopped before SpotWorker clears the status, so no tick can show it again.
                lock (sync)
                {
                    if (progressTimer != null)
                        progressTimer.Dispose();
                    progressTimer = null;
                }
                EventPublisher.GetInstance().Publish(new OnSpotCollectionUpdatedEvent { LastUpdateTime = DateTime.Now });
            };
        }

        /// <summary>
        /// Throws SpotWorker's "already downloading" message while a run is going; errors during
        /// the run reach Host.RaiseException through SpotWorker.
        /// </summary>
        public static void Update()
        {
            new SpotWorker().StartUpdaterProcess();
        }

        private static void ShowProgress(object state)
        {
            lock (sync)
            {
                if (progressTimer == null)
                    return;
                frmMain.SetStatus("Spots ophalen... [{0}/{1}]", SpotWorker.DownloadedCount, headerCount);
                frmMain.SetProgress(SpotWorker.DownloadedCount, headerCount);
            }
        }
    }
}
