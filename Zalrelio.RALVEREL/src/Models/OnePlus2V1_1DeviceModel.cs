/*
 * Exposes the maximum pump current of the 1.1 device as a double parameter in the system general
 * group, registered once as a static field. The read lambda rounds the stored float to 0.1. The
 * write lambda snaps the requested value to the 22.528-per-amp step grid before storing it. The
 * check lambda rejects values finer than 0.1, and the constructor only passes session data on to
 * the base model.
 */
using System;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    ///     PCG InA 1+2 version 1.1 device view model.
    /// </summary>
    [SupportedDevice(typeof(OnePlus2V1_1Device))]
    public sealed class OnePlus2V1_1DeviceModel : OnePlus2V1_xDeviceModel
    {
        /// <summary>
        ///     The parameter view that governs the <see cref="OnePlus2V1_1Device.MaxPumpCurrentParameter" />.
        /// </summary>
        public static readonly DeviceParameterModel MaxPumpCurrentParameter = RegisterParameter(
            "MaxPumpCurrent"
            , ParametersSystemGeneralGroup
            , typeof(double)
            , typeof(OnePlus2V1_1DeviceModel)
            , OnePlus2V1_1Device.MaxPumpCurrentParameter
            , (item, underlyingValues) =>
            {
                // The slot is read as a float that already holds amps, so no step factor is
                // applied here; rounding to 0.1 hides the truncation error left by the write
                // lambda, e.g. a stored 9.9876 reads back as 10.0.
                var maxPumpCurrentUncalibrated = (float)underlyingValues[0];
                // Trying to be safe here: UnitsPerAmps are 22.528, but this could easily change.
                return DoubleExtension.RoundTo(maxPumpCurrentUncalibrated, 0.1);

            }
            , (item, value, underlyingValues) =>
            {
                // The ushort cast applies to the product before the division, so the request is
                // truncated to whole device steps and then turned back into amps as a float: 10.0
                // gives 225.28, truncated to 225, stored as about 9.9876.
                underlyingValues[0] = (ushort)((float)(double)value*22.528f)/22.528f;
            }
            , (item, value, underlyingValues) =>
            {
                // Returning null accepts the value; a value off the 0.1 grid, such as 7.25, gets
                // the too-precise message with 0.1 filled in.
                return ((double)value).IsMultipleOf(0.1) 
                       ? null 
                       : string.Format(Resources.Device_ValueTooPrecise, 0.1);
            }
            , null
            , minValue: 5d
            , maxValue: 14d
        );
        
        /// <summary>
        /// Forwards every session and connection argument to the base model unchanged; this class
        /// adds no state of its own.
        /// </summary>
        internal OnePlus2V1_1DeviceModel(IDictionary<DeviceItem, object> itemConnectCache
            , IDictionary<DeviceItem, object> itemReadCache
            , AccessLevel accessLevel
            , string userID
            , DateTimeOffset connectTime
            , Version firmwareVersion
            , string portName
            , Version commProtocolVersion
            , DeviceType deviceType
        ) : base(itemConnectCache
            , itemReadCache
            , accessLevel
            , userID
            , connectTime
            , firmwareVersion
            , portName
            , commProtocolVersion
            , deviceType
        )
        {
        }
    }
}
