/*
 * Hands out one named TraceSource for each of four protocol layers (physical, data link, transport
 * and session), creating each on its first read and returning the cached instance after that. Each
 * source name matches its SwitchAttribute, so one name sets that layer's SourceSwitch level
 * through the standard trace configuration.
 */
using System.Diagnostics;
using Zalrelio.Diagnostics;

namespace Zalrelio.RALVEREL.Core {
  internal sealed class TraceSources {
    /// <summary>
    /// Stays null until Physical is first read; the other three backing fields follow the same
    /// pattern.
    /// </summary>
    static TraceSource _physical;
    [SwitchAttribute("Zalrelio.RALVEREL.Core.Physical", typeof(SourceSwitch))]
    static internal TraceSource Physical {
      get {
        if (_physical == null) {
          _physical = new TraceSource("Zalrelio.RALVEREL.Core.Physical");
        }
        return _physical;
      }
    }

    static TraceSource _dataLink;
    [SwitchAttribute("Zalrelio.RALVEREL.Core.DataLink", typeof(SourceSwitch))]
    static internal TraceSource DataLink {
      get {
        if (_dataLink == null) {
          _dataLink = new TraceSource("Zalrelio.RALVEREL.Core.DataLink");
        }
        return _dataLink;
      }
    }

    static TraceSource _transport;
    [SwitchAttribute("Zalrelio.RALVEREL.Core.Transport", typeof(SourceSwitch))]
    static internal TraceSource Transport {
      get {
        if (_transport == null) {
          _transport = new TraceSource("Zalrelio.RALVEREL.Core.Transport");
        }
        return _transport;
      }
    }

    static TraceSource _session;
    [SwitchAttribute("Zalrelio.RALVEREL.Core.Session", typeof(SourceSwitch))]
    static internal TraceSource Session {
      get {
        if (_session == null) {
          _session = new TraceSource("Zalrelio.RALVEREL.Core.Session");
        }
        return _session;
      }
    }
  }
}
