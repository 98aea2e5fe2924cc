/*
 * Byte input-filter choices for the pulse divider: sixteen values, 0x00 to 0x0F, so each fits in
 * four bits. Codes are assigned in the listed order. Each name pairs an Fs figure with an N
 * figure, as the names stand.
 */
using System.Runtime.Serialization;

namespace Zalrelio.RALVEREL.Core.Session
{
    [DataContract]
    public enum GreenCanGreensightPulseDividerInputFilter : byte
    {
        [EnumMember]
        Fs48MHzN0 = 0x00,
        [EnumMember]
        Fs48MHzN2 = 0x01,
        [EnumMember]
        Fs48MHzN4 = 0x02,
        [EnumMember]
        Fs48MHzN6 = 0x03,
        [EnumMember]
        Fs24MHzN6 = 0x04,
        [EnumMember]
        Fs24MHzN8 = 0x05,
        [EnumMember]
        Fs12MHzN6 = 0x06,
        [EnumMember]
        Fs12MHzN8 = 0x07,
        [EnumMember]
        Fs6MHzN6 = 0x08,
        [EnumMember]
        Fs6MHzN8 = 0x09,
        /// <summary>
        /// The Fs3MHz and Fs1_5MHz groups start at N5 and have three members each, while the
        /// Fs24MHz to Fs6MHz groups have only N6 and N8.
        /// </summary>
        [EnumMember]
        Fs3MHzN5 = 0x0A,
        [EnumMember]
        Fs3MHzN6 = 0x0B,
        [EnumMember]
        Fs3MHzN8 = 0x0C,
        [EnumMember]
        Fs1_5MHzN5 = 0x0D,
        [EnumMember]
        Fs1_5MHzN6 = 0x0E,
        [EnumMember]
        Fs1_5MHzN8 = 0x0F
    }
}
