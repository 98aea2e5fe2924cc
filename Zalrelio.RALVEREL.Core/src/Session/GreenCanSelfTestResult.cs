using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The result of the last self test: the error found (1 byte) and the input or output concerned (1 byte).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct GreenCanSelfTestResult
    {
        [DataMember(Name = "Error")]
        private readonly GreenCanSelfTestError _error;
        [DataMember(Name = "InputOutput")]
        private readonly GreenCanSelfTestInputOutput _inputOutput;

        public GreenCanSelfTestError Error { get { return _error; } }
        public GreenCanSelfTestInputOutput InputOutput { get { return _inputOutput; } }
    }
}
