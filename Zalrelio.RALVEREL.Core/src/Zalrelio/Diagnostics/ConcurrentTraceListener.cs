/*
 * Buffers trace text in a shared StringBuilder and lets one background thread drain it to the
 * attached debugger, so callers only pay for an append. Every write path locks the buffer, and
 * that lock is also the monitor: writers pulse it to wake the drainer, and Flush waits on it until
 * the drainer reports the buffer empty. The drainer starts in the constructor and loops for as
 * long as the process runs.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;

namespace Zalrelio.Diagnostics {
  [DebuggerNonUserCode]
  sealed public class ConcurrentTraceListener : TraceListener {
    /// <summary>
    /// Upper bound on buffered characters; a write that would pass it first blocks in Flush (Write)
    /// or discards the buffer (WriteLine).
    /// </summary>
    const int _maxQueueSize = 65536;
    /// <summary>
    /// Largest piece handed to a single Debugger.Log call; longer drained text is split into pieces
    /// of this size.
    /// </summary>
    const int _maxMessageLength = 16384;

    readonly StringBuilder _queue = new StringBuilder(8192);
    /// <summary>
    /// Becomes true only once the drainer has logged all text it took and found the buffer empty;
    /// every append sets it false and Flush waits on it.
    /// </summary>
    bool _queueEmpty = true;
    readonly Thread _writerThread;

    /// <summary>
    /// Reporting thread safety lets the trace infrastructure call this listener without taking its
    /// own global lock.
    /// </summary>
    public override bool IsThreadSafe {
      get {
        return true;
      }
    }

    #region TraceListener overrides

    /// <summary>
    /// Holding the lock across the base call keeps the header, data and footer that the base writes
    /// through several Write and WriteLine calls together in the buffer; the lock is reentrant, so
    /// those inner calls can take it again.
    /// </summary>
    public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, object data) {
      lock (_queue) {
        base.TraceData(eventCache, source, eventType, id, data);
      }
    }

    public override void TraceData(TraceEventCache eventCache, string source, TraceEventType eventType, int id, params object[] data) {
      lock (_queue) {
        base.TraceData(eventCache, source, eventType, id, data);
      }
    }

    public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message) {
      lock (_queue) {
        base.TraceEvent(eventCache, source, eventType, id, message);
      }
    }

    public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string format, params object[] args) {
      lock (_queue) {
        base.TraceEvent(eventCache, source, eventType, id, format, args);
      }
    }

    public override void Write(string message, string category) {
      lock (_queue) {
        base.Write(message, category);
      }
    }

    public override void Write(object o, string category) {
      lock (_queue) {
        base.Write(o, category);
      }
    }

    public override void Write(string message) {
      // Length is measured before locking; a null message counts as zero and appends nothing, but
      // it still wakes the drainer.
      int messageLength = message == null ? 0 : message.Length;

      lock (_queue) {
        if (NeedIndent) {
          messageLength += IndentSize;
        }

        // Flush waits on the monitor, which releases the lock so the drainer can empty the buffer
        // before this text goes in. Example: 65000 buffered plus a 1000-character message exceeds
        // 65536, so the call blocks until the drainer has logged the 65000.
        if (_queue.Length + messageLength > _maxQueueSize) {
          Flush();
        }

        // WriteIndent writes the indent through Write again, and the base clears NeedIndent first,
        // so the nested call does not indent a second time.
        if (NeedIndent) {
          WriteIndent();
        }
        _queue.Append(message);
        _queueEmpty = false;
        Monitor.PulseAll(_queue);
      }
    }

    public override void WriteLine(string message, string category) {
      lock (_queue) {
        base.WriteLine(message, category);
      }
    }

    public override void WriteLine(object o, string category) {
      lock (_queue) {
        base.WriteLine(o, category);
      }
    }

    public override void WriteLine(string message) {
      // The line break is counted too, so the overflow test covers everything AppendLine will add.
      int messageLength = (message == null ? 0 : message.Length) + Environment.NewLine.Length;
      bool messageOverflow = false;

      lock (_queue) {
        if (NeedIndent) {
          messageLength += IndentSize;
        }

        // Unlike Write, an overrun here discards all buffered text and puts a marker line in its
        // place, so the newest line is kept and the loss shows in the output.
        if (_queue.Length + messageLength > _maxQueueSize) {
          messageOverflow = true;
          _queue.Clear();
          _queue.AppendLine();
          _queue.AppendLine("--- The ConcurrentTraceListener queue has overrun! ---");
        }

        if (NeedIndent) {
          WriteIndent();
        }
        _queue.AppendLine(message);
        // A finished line means the next text starts a new line and must be indented.
        NeedIndent = true;
        _queueEmpty = false;
        Monitor.PulseAll(_queue);

        // After an overrun the caller blocks until the marker and this line have been logged,
        // which throttles threads that outpace the drainer.
        if (messageOverflow) {
          Flush();
        }
      }
    }

    /// <summary>
    /// Returns only after the drainer has found the buffer empty; text that other threads append in
    /// the meantime keeps it waiting.
    /// </summary>
    public override void Flush() {
      lock (_queue) {
        while(!_queueEmpty) {
          Monitor.Wait(_queue);
        }
      }
    }

    #endregion
    #region Constructor/Destructor

    public ConcurrentTraceListener()
      : this(null) {
    }

    public ConcurrentTraceListener(string name)
      : base(name) {
      // Under the lock, an empty buffer sets the empty state, wakes Flush waiters and sleeps until
      // an append arrives. The thread then takes the whole buffer as one string and clears it, so
      // logging runs outside the lock while writers keep appending.
      _writerThread = new Thread(() => {
        for (;;) {
          string message;
          lock (_queue) {
            if (_queue.Length == 0) {
              _queueEmpty = true;
              Monitor.PulseAll(_queue);
              while(_queue.Length == 0) {
                Monitor.Wait(_queue);
              }
            }
            message = _queue.ToString();
            _queue.Clear();
          }
          if (message == null) {
            Debugger.Log(0, null, message);
          }
          else {
            // The loop stops once a full piece would reach the end, and the last call logs the
            // remainder. Example: 40000 characters give pieces at 0 and 16384, then the final 7232
            // from 32768; an empty string gives one empty call.
            int index = 0;
            for(; index < (message.Length - _maxMessageLength); index += _maxMessageLength) {
              Debugger.Log(0, null, message.Substring(index, _maxMessageLength));
            }
            Debugger.Log(0, null, message.Substring(index));
          }
        }
      });
      _writerThread.Name = "ConcurrentTraceListener";
      // As a background thread, the endless drain loop does not keep the process alive at exit.
      _writerThread.IsBackground = true;
      _writerThread.Start();
    }

    #endregion 
  }
}
