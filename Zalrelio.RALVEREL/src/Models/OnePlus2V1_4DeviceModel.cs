/*
 * Exposes the maximum pump current of the 1.4 device as a double parameter, built the same way as
 * the 1.1 model but with 33.792 steps per amp and an upper bound of 11 instead of 14. Reading
 * rounds the stored float to 0.1, writing truncates the request to whole steps and converts it
 * back to amps, and the check rejects values finer than 0.1. Unlike the 1.1 model, this class is
 * not sealed.
 */
using System;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Properties;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    ///     PCG InA 1+2 version 1.4 device view model.
    /// </summary>
    [SupportedDevice(typeof(OnePlus2V1_4Device))]
    public class OnePlus2V1_4DeviceModel : OnePlus2V1_xDeviceModel
    {
        /// <summary>
        ///     The parameter view that governs the <see cref="OnePlus2V1_4Device.MaxPumpCurrentParameter" />.
        /// </summary>
        public static readonly DeviceParameterModel MaxPumpCurrentParameter =
            RegisterParameter(
                "MaxPumpCurrent",
                ParametersSystemGeneralGroup,
                typeof(double),
                typeof(OnePlus2V1_4DeviceModel),
                OnePlus2V1_4Device.MaxPumpCurrentParameter,
                (item, underlyingValues) =>
                {
                    // The write lambda already stores amps, so no step factor is applied here;
                    // rounding to 0.1 removes the truncation error, e.g. 10.9789 reads back as
                    // 11.0.
                    var maxPumpCurrentUncalibrated = (float) underlyingValues[0];
                    // Trying to be safe here: UnitsPerAmps are 33.792, but this could easily change.
                    return DoubleExtension.RoundTo(maxPumpCurrentUncalibrated, 0.1);

                },
                (item, value, underlyingValues) =>
                {
                    // Truncation to ushort happens before dividing: 11.0 times 33.792 is 371.712,
                    // truncated to 371, stored as about 10.9789 amps, so the stored value sits
                    // just below the request.
                    underlyingValues[0] = (ushort) ((float) (double) value*33.792f)/33.792f;
                },
                (item, value, underlyingValues) =>
                {
                    // Null means accepted; alongside the 5 and 11 bounds passed below, a value
                    // like 10.95 is turned down here with the 0.1 precision message.
                    return ((double) value).IsMultipleOf(0.1) 
                        ? null 
                        : string.Format(Resources.Device_ValueTooPrecise, 0.1);
                }
                , null
                , minValue: 5d
                , maxValue: 11d
            );

        /// <summary>
        /// Passes all session and connection data straight to the base model; nothing else is set
        /// up.
        /// </summary>
        internal OnePlus2V1_4DeviceModel(IDictionary<DeviceItem, object> itemConnectCache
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
