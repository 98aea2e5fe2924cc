/*
 * Holds one error entry of a single-line device history: a system error flag set, a process error
 * flag set and a one-byte checksum, packed sequentially without padding and exposed for
 * data-contract serialization. IsValid checks the checksum, Equals compares the flag sets, and
 * ToString appends any set flags to the base text.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;

namespace Zalrelio.RALVEREL.Core.Session
{
    [ StructLayout( LayoutKind.Sequential, Pack = 1 ) ]
    [ DataContract ]
    public sealed class SingleLineV2_0ErrorRecord : SingleLineErrorRecord
    {
        #region Fields

        [ DataMember( Name = "SystemErrors" ) ]
        private readonly SingleLineV2_0SystemError _systemErrors;

        [ DataMember( Name = "ProcessErrors" ) ]
        private readonly SingleLineV2_0ProcessError _processErrors;

        [ DataMember( Name = "Checksum" ) ]
        private readonly byte _checksum;

        #endregion

        #region Properties
        public SingleLineV2_0SystemError SystemErrors { get { return _systemErrors; } }

        public SingleLineV2_0ProcessError ProcessErrors { get { return _processErrors; } }

        public override Boolean IsValid
        {
            get
            {
                // Sums every byte except the last, starting from 0x01 and wrapping at 256; for
                // example, bytes 0x10, 0x20 and then the checksum byte give 0x31, so the record is
                // valid only when _checksum is 0x31.
                var bytes = Bytes.GetBytes( this );
                unchecked
                {
                    Byte checksum = 0x01;
                    for ( var index = 0; index < bytes.Length - 1; ++index )
                    {
                        checksum += bytes[ index ];
                    }
                    return ( checksum == _checksum );
                }
            }
        }
        #endregion
          
        #region Methods
        public override Boolean Equals( HistoryRecord other )
        {
            var record = other as SingleLineV2_0ErrorRecord;
            if ( record == null )
            {
                return false;
            }
            // _checksum is left out, so two records that differ only in their checksum compare
            // equal.
            return ( base.Equals( record ) && _systemErrors == record._systemErrors && _processErrors == record._processErrors );
        }

        public override String ToString( IFormatProvider provider )
        {
            var buffer = new StringBuilder( base.ToString( provider ) );
            // A None flag set adds nothing, so an error-free record prints as the base text alone.
            if ( _systemErrors != SingleLineV2_0SystemError.None )
            {
                buffer.AppendFormat( provider, ", {0}", _systemErrors );
            }
            if ( _processErrors != SingleLineV2_0ProcessError.None )
            {
                buffer.AppendFormat( provider, ", {0}", _processErrors );
            }
            return ( buffer.ToString() );
        }
        #endregion

        #region Constructors
        internal SingleLineV2_0ErrorRecord()
        {
        }
        #endregion
    }
}
