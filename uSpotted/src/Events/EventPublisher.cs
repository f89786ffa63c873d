using System;
using System.Collections.Generic;
using System.Reactive.Subjects;

namespace uSpotted.Events
{
    /// <summary>
    /// Shared event hub: one subject per event type, made on first use, so a subscriber that comes
    /// before the first Publish still gets it.
    /// </summary>
    public class EventPublisher
    {
        private static readonly EventPublisher _instance = new EventPublisher();
        private readonly Dictionary<Type, object> subjects = new Dictionary<Type, object>();

        public static EventPublisher GetInstance()
        {
            return _instance;
        }

        public IObservable<T> GetEvent<T>()
        {
            return GetSubject<T>();
        }

        public void Publish<T>(T e)
        {
            GetSubject<T>().OnNext(e);
        }

        private ISubject<T> GetSubject<T>()
        {
            lock (subjects)
            {
                object subject;
                if (!subjects.TryGetValue(typeof(T), out subject))
                {
                    subject = new Subject<T>();
                    subjects.Add(typeof(T), subject);
                }
                return (ISubject<T>)subject;
            }
        }
    }
}
