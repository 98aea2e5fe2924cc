using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Selects system errors (2 bytes) and process errors (1 byte) of SingleLine firmware 1.3, e.g. which
    /// errors raise the alarm or are recorded.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct SingleLineV1_3ErrorMask
    {
        [DataMember(Name = "System")]
        private readonly SingleLineV1_3SystemError _system;
        [DataMember(Name = "Process")]
        private readonly SingleLineV1_3ProcessError _process;

        public SingleLineV1_3ErrorMask(SingleLineV1_3SystemError system, SingleLineV1_3ProcessError process)
        {
            _system = system;
            _process = process;
        }

        public SingleLineV1_3SystemError System { get { return _system; } }
        public SingleLineV1_3ProcessError Process { get { return _process; } }
    }
}
