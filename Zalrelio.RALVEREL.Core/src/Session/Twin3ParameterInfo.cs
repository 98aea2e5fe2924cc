using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// The parameter set of a Twin3: its origin (1 byte) and name (13 characters).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public struct Twin3ParameterInfo
    {
        [DataMember(Name = "State")]
        private readonly Twin3ParameterSet _state;
        [DataMember(Name = "Name")]
        private readonly Fixed13ByteAsciiString _name;

        public Twin3ParameterInfo(Twin3ParameterSet state, Fixed13ByteAsciiString name)
        {
            _state = state;
            _name = name;
        }

        /// <summary>
        /// Where the parameter set came from.
        /// </summary>
        public Twin3ParameterSet State { get { return _state; } }
        /// <summary>
        /// The name of the parameter set.
        /// </summary>
        public Fixed13ByteAsciiString Name { get { return _name; } }
    }
}
