using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Selects system errors (2 bytes) and process errors (1 byte) of SingleLine firmware 2.0, e.g. which
    /// errors raise the alarm or are recorded.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct SingleLineV2_0ErrorMask
    {
        [DataMember(Name = "System")]
        private readonly SingleLineV2_0SystemError _system;
        [DataMember(Name = "Process")]
        private readonly SingleLineV2_0ProcessError _process;

        public SingleLineV2_0ErrorMask(SingleLineV2_0SystemError system, SingleLineV2_0ProcessError process)
        {
            _system = system;
            _process = process;
        }

        public SingleLineV2_0SystemError System { get { return _system; } }
        public SingleLineV2_0ProcessError Process { get { return _process; } }
    }
}
