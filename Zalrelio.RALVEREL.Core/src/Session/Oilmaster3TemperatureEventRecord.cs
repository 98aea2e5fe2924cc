/*
 * Stores an Oilmaster3 automatic pump cycle event: a signed temperature and two raw four-byte
 * words after the header, all used in equality and text.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// An automatic pump cycle of an Oilmaster3: after the header Temperature (2 bytes), quartile
    /// boundaries (4 bytes) and curve 1-4 estimations (4 bytes).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    [DataContract]
    public sealed class Oilmaster3TemperatureEventRecord : GdapBasicEventRecord
    {
        /// <summary>
        /// Signed, so temperatures below zero Celsius are kept; two bytes cover -32768 to 32767.
        /// </summary>
        [DataMember(Name = "Temperature")]
        private readonly short _temperature;
        /// <summary>
        /// Kept as one raw 32-bit value; no property splits it into quartile boundaries.
        /// </summary>
        [DataMember(Name = "QuartileBoundaries")]
        private readonly uint _quartileBoundaries;
        [DataMember(Name = "CurveEstimations")]
        private readonly uint _curveEstimations;

        internal Oilmaster3TemperatureEventRecord()
        {
        }

        /// <summary>
        /// Temperature in degrees Celsius.
        /// </summary>
        public short Temperature { get { return _temperature; } }

        public override bool Equals(HistoryRecord other)
        {
            var record = other as Oilmaster3TemperatureEventRecord;
            // Checks the exact type and base fields first, then all three payload fields.
            return record != null && base.Equals(record) && _temperature == record._temperature && _quartileBoundaries == record._quartileBoundaries && _curveEstimations == record._curveEstimations;
        }

        public override string ToString(IFormatProvider provider)
        {
            // Prints the raw words as decimal numbers in wire order.
            return string.Format(provider, "{0}, {1}, {2}, {3}", base.ToString(provider), _temperature, _quartileBoundaries, _curveEstimations);
        }
    }
}
