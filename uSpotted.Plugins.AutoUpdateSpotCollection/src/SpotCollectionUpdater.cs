/*
 * Adds a clickable countdown item to the host's bar and refreshes the spot collection when the
 * countdown reaches zero. A System.Timers.Timer ticks every 900 ms and posts the remaining time to
 * the UI context. At zero it pauses, asks the host to update, then restarts the countdown from the
 * AutoUpdateInterval setting. Clicking the item toggles the timer and saves that choice, and any
 * spot-collection-updated event also restarts the countdown.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Timers;
using DevExpress.XtraBars;
using uSpotted.Events;

namespace uSpotted.Plugins.AutoUpdateSpotCollection
{
    internal class SpotCollectionUpdater
    {
        private Host Host;
        private readonly uSpotted.Events.EventPublisher EventPublisher;

        private readonly BarStaticItem NextUpdateCounterControl;
        // Made on the UI thread, whose context runs the caption changes of the timer's ticks.
        private readonly System.Threading.SynchronizationContext UiThreadContext = System.Threading.SynchronizationContext.Current;

        /// <summary>
        /// These are static, so every instance of this class shares one timer and one target time.
        /// </summary>
        static Timer autoUpdateTimer = new Timer();
        static DateTime nextUpdateTime = DateTime.Now;



        public SpotCollectionUpdater(Host host, EventPublisher eventPublisher)
        {
            Host = host;
            EventPublisher = eventPublisher;
            
            NextUpdateCounterControl = new BarStaticItem();
            NextUpdateCounterControl.Hint = "Spot-Collection-Updater";
            NextUpdateCounterControl.Caption = "00:00:00";
            NextUpdateCounterControl.Alignment = BarItemLinkAlignment.Right ;
            NextUpdateCounterControl.ItemClick += ToggleAutoUpdate;

            Host.Add_UserControl(NextUpdateCounterControl);
   
        }
        private void ToggleAutoUpdate(object sender, ItemClickEventArgs e)
        {
            // Turning auto-update on sets the target to now, so the first tick finds no time left
            // and updates at once. Turning it off leaves the caption fixed at SCU.
            var isAutoUpdateActive = !autoUpdateTimer.Enabled;
            
            autoUpdateTimer.Enabled = isAutoUpdateActive;


                if (isAutoUpdateActive)
                    nextUpdateTime = DateTime.Now;
                else
                {
                    NextUpdateCounterControl.Caption = "SCU";
                }

            Properties.Settings.Default.RunAutoUpdater = isAutoUpdateActive;
            Properties.Settings.Default.Save();
        }


        public void Run()
        {
            // Any update, including one started elsewhere, restarts the countdown. The update time
            // carried by the event is ignored.
            EventPublisher.GetEvent<OnSpotCollectionUpdatedEvent>().Select(se => se.LastUpdateTime).Subscribe(lastUpdateTime =>
                                                                                                                  {
                                                                                                                      OnSpotCollectionUpdate();
                                                                                                                  });

            // The target is set before the timer is enabled, so the first countdown spans the full
            // interval. For example, with an interval of 15 minutes the first tick shows 00:14:59.
            SetNextUpdateTime();

            autoUpdateTimer.Elapsed += OnTimedEvent;
            autoUpdateTimer.Interval = 900;
            autoUpdateTimer.Enabled = Properties.Settings.Default.RunAutoUpdater;
        }

        private static void SetNextUpdateTime()
        {
            nextUpdateTime = DateTime.Now.AddMinutes(Properties.Settings.Default.AutoUpdateInterval);
        }

        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            var timeSpan = nextUpdateTime.Subtract(DateTime.Now);
            UiThreadContext.Post(caption => NextUpdateCounterControl.Caption = (string)caption, String.Format("{0:D2}:{1:D2}:{2:D2}", timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds));

            // If time is still left, this tick only refreshes the caption. Otherwise an update is
            // due.
            if (timeSpan.TotalSeconds > 0)
                return;

            // The timer is stopped during the refresh so that further ticks cannot start
            // overlapping updates while it runs.
            autoUpdateTimer.Enabled = false;

            try
            {
                // Failures are swallowed, so a failed refresh still resets the countdown and
                // restarts the timer.
                Host.Update_SpotCollection();
            }catch {}

            SetNextUpdateTime();
            // A click during the refresh may have switched auto-update off.
            autoUpdateTimer.Enabled = Properties.Settings.Default.RunAutoUpdater;

        }

        /// <summary>
        /// This is static, so it moves the shared target time no matter which instance subscribed.
        /// </summary>
        public static void OnSpotCollectionUpdate()
        {
            SetNextUpdateTime();

        }

    }
}
