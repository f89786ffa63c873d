using System;

namespace uSpotted.Events
{
    /// <summary>
    /// Published when a spot download has finished.
    /// </summary>
    public class OnSpotCollectionUpdatedEvent
    {
        public DateTime LastUpdateTime { get; set; }
    }
}
