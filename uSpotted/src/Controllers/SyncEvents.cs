using System;
using System.Collections;
using uSpotted.Models;

using System.Threading;

namespace uSpotted.Controllers
{
  /// <summary>
  /// Handles a worker waits on: each new-item signal releases one waiter, while exit stays set for
  /// all.
  /// </summary>
  public class SyncEvents
  {
    private EventWaitHandle _newItemEvent;
    private EventWaitHandle _exitThreadEvent;
    private WaitHandle[]    _eventArray;

    public SyncEvents()
    {
      // Automatically reset after WaitOne()
      _newItemEvent  = new AutoResetEvent( false );
      
      // Stays signaled until Reset()
      _exitThreadEvent = new ManualResetEvent( false );
      
      // WaitHandle.WaitAny returns the index of the signaled handle, so 0 means a new item and 1
      // means exit; if both are set, the lower index wins.
      _eventArray    = new WaitHandle[ 2 ];
      _eventArray[ 0 ] = _newItemEvent;
      _eventArray[ 1 ] = _exitThreadEvent;
    }

    public EventWaitHandle ExitThreadEvent
    {
      get
      {
        return _exitThreadEvent;
      }
    }

    public EventWaitHandle NewItemEvent
    {
      get
      {
        return _newItemEvent;
      }
    }

    public WaitHandle[] EventArray
    {
      get
      {
        return _eventArray;
      }
    }
  }
  class ProducerConsumer
  {
    private readonly Object listLock = new Object();
    private Queue queue = new Queue();

    public void Produce(Spot spot)
    {
      lock (listLock)
      {
        queue.Enqueue(spot);

        // We always need to pulse, even if the queue wasn't
        // empty before. Otherwise, if we add several items
        // in quick succession, we may only pulse once, waking
        // a single thread up, even if there are multiple threads
        // waiting for items.            
        Monitor.Pulse(listLock);
      }
    }

    // Consume a single item
    public Spot Consume(bool wait)
    {
      // With wait false this never blocks and returns null on an empty queue; Monitor.Wait
      // releases listLock while waiting.
      lock (listLock)
      {
        // If the queue is empty, wait for an item to be added
        // Note that this is a while loop, as we may be pulsed
        // but not wake up before another thread has come in and
        // consumed the newly added object. In that case, we'll
        // have to wait for another pulse.
        while (queue.Count == 0 && wait== true)
          Monitor.Wait(listLock);

        // Take the next item out and return it, or null if there is none
        return queue.Count == 0 ? null : (Spot)queue.Dequeue();
      }
    }
  }
}
