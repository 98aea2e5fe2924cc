/*
 * Runs callbacks on dedicated background threads, each owning a private work queue kept in a
 * shared dictionary. Start reuses an idle thread from the available list when one exists;
 * otherwise it creates a thread with the task already queued. An idle worker waits ten seconds for
 * more work and then tries to retire. The available list and the dictionary each have their own
 * lock, and each queue is also the monitor its worker waits on.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Zalrelio.Threading {
  [DebuggerNonUserCode]
  static internal class AggressiveThreadPool {
    /// <summary>
    /// Milliseconds an idle worker waits on its queue before trying to retire.
    /// </summary>
    const int _threadAging = 10000;     // 10s worker thread aging

    /// <summary>
    /// Idle workers in the order they became idle; Start takes from the front, so the longest-idle
    /// thread is reused first.
    /// </summary>
    static private LinkedList<Thread> _availableThreads = new LinkedList<Thread>();
    /// <summary>
    /// Each live worker's private queue, added before the thread starts and removed when Run ends.
    /// </summary>
    static private Dictionary<Thread, LinkedList<ThreadTask>> _threadQueue = new Dictionary<Thread, LinkedList<ThreadTask>>();

    /// <summary>
    /// Returns true whenever it returns; a null callback throws.
    /// </summary>
    static public bool Start(WaitCallback callBack, ThreadPriority priority = ThreadPriority.Normal) {
      return Start(callBack, null, priority);
    }

    static public bool Start(WaitCallback callBack, object state, ThreadPriority priority = ThreadPriority.Normal) {
      if (callBack == null) {
        throw new ArgumentNullException("callBack");
      }
      Thread thread = null;
      lock (_availableThreads) {
        if (_availableThreads.Count > 0) {
          thread = _availableThreads.First.Value;
          _availableThreads.RemoveFirst();
        }
      }

      if (thread == null) {  // no threads available, start a new thread
        thread = new Thread(Run);
        thread.IsBackground = true;
        thread.Name = "AggressiveThreadPool";
        // The queue is filled and registered before the thread starts, so Run finds its first task
        // when it looks itself up.
        LinkedList<ThreadTask> workItemQueue = new LinkedList<ThreadTask>();
        workItemQueue.AddLast(new ThreadTask(callBack, state, priority));
        lock (_threadQueue) {
          _threadQueue.Add(thread, workItemQueue);
        }
        thread.Start();
      }
      else {  // assign to available thread
        LinkedList<ThreadTask> workItemQueue;
        lock (_threadQueue) {
          // The entry still exists: a listed worker leaves Run only after removing itself from the
          // available list, and that removal fails once this call has taken it.
          workItemQueue = _threadQueue[thread];
        }
        lock (workItemQueue) {
          workItemQueue.AddLast(new ThreadTask(callBack, state, priority));
          // Wakes the worker if it is in its timed wait.
          Monitor.Pulse(workItemQueue);
        }
      }
      return true;
    }

    private static void Run() {
      LinkedList<ThreadTask> workItemQueue = null;
      // Set when a worker times out but finds that Start has already taken it off the available
      // list; it then skips re-listing itself and waits for the task Start is about to queue.
      bool claimed = false;
      try {
        lock (_threadQueue) {
          workItemQueue = _threadQueue[Thread.CurrentThread];
        }
        for(;;) {
          ThreadTask workItem = null;
          lock (workItemQueue) {
            // A worker lists itself as available only when it is idle and not already handed out.
            if (workItemQueue.Count == 0 && !claimed) {
              lock (_availableThreads) {
                _availableThreads.AddLast(Thread.CurrentThread);
              }
            }
            do {
            } while ((workItemQueue.Count == 0) && Monitor.Wait(workItemQueue, _threadAging));
            if (workItemQueue.Count != 0) {
              claimed = false;
              workItem = workItemQueue.First.Value;
              workItemQueue.RemoveFirst();
            }
          }

          if (workItem != null) {
            // Each task runs at its requested priority, and the priority goes back to Normal
            // afterwards so the next task starts from the default.
            Thread.CurrentThread.Priority = workItem.Priority;
            try {
              workItem.CallBack(workItem.State);
            }
            catch (Exception) {
              // ignore all exceptions that (re)occur here
            }
            finally {
              Thread.CurrentThread.Priority = ThreadPriority.Normal;
            }
            continue;
          }

          // After a timeout the worker retires only if it can still remove itself from the
          // available list. Example: Start takes the worker just as it times out, so Remove
          // returns false, claimed becomes true, and the next pass waits for the pulse that brings
          // the task.
          lock (_availableThreads) {
            if (_availableThreads.Remove(Thread.CurrentThread)) {
              break;
            }
            claimed = true;
          }
        }
      }
      catch (ThreadAbortException) {
        // ignore all aborts
      }
      catch (Exception) {
        // ignore all exceptions that (re)occur here
      }
      finally {
        // remove work item queue
        lock (_threadQueue) {
          // Runs on every exit from Run, so a retired thread's queue does not stay in the
          // dictionary.
          _threadQueue.Remove(Thread.CurrentThread);
        }
      }
    }

    /// <summary>
    /// Holds one queued callback, its state argument and the priority to run it at.
    /// </summary>
    private sealed class ThreadTask {
      public readonly WaitCallback CallBack;
      public readonly object State;
      public readonly ThreadPriority Priority;

      public ThreadTask(WaitCallback callBack, object state, ThreadPriority priority) {
        CallBack = callBack;
        State = state;
        Priority = priority;
      }
    }
  }
}
