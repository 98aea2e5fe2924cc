/*
 * Defines a device model that adds one parameter on top of the model it extends: the CAN baud rate
 * used in proprietary mode. A static constructor registers this parameter once for the type. It
 * binds the parameter to two underlying device items: the raw baud rate, which is read and written
 * directly, and the CAN mode, which only controls visibility. The instance constructor passes all
 * caches and session details to the base model unchanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;

namespace Zalrelio.RALVEREL.Models
{
    [SupportedDevice(typeof(Oilmaster3V1_3_5Device))]
    public class Oilmaster3V1_3_5DeviceModel : Oilmaster3V1_3_3DeviceModel
    {
        #region Parameters

        #region Common

        #region Can

        /// <summary>
        /// Model-level parameter that is shown only while the CAN mode item reads Proprietary.
        /// </summary>
        public static readonly DeviceParameterModel Common_Can_ProprietaryMode_BaudRateParameter;

        #endregion //Can

        #endregion //Common

        #endregion //Parameters

        #region CTor

        static Oilmaster3V1_3_5DeviceModel()
        {
            // The underlyingValues array follows the underlyingItems order: index 0 is the baud
            // rate and index 1 is the CAN mode. Conversion is a plain cast in both directions, so
            // a write only changes index 0. Read and write access levels are taken from the device
            // item, and values are limited to Bd10kbps through Bd500kbps.
            Common_Can_ProprietaryMode_BaudRateParameter = RegisterParameter(
            name: "Common_Can_ProprietaryMode_BaudRate",
            group: ParametersGeneralGeneralGroup,
            itemType: typeof(Oilmaster3CanBaudrate),
            ownerType: typeof(Oilmaster3V1_3_5DeviceModel),
            underlyingItems:
            new[]
            {
                Oilmaster3V1_3_5Device.Common_Can_ProprietaryMode_BaudRateParameter,
                Oilmaster3V1_3_xDevice.Common_Can_ModeParameter
            },
            convertCallback: (item, underlyingValues) => (Oilmaster3CanBaudrate) underlyingValues[0],
            convertBackCallback: (item, value, underlyingValues) =>
                underlyingValues[0] = (Oilmaster3CanBaudrate) value,
            canConvertCallback: null, validateCallback: null, isEnabledCallback: null,
            isVisibleCallback: (item, underlyingValues) =>
                (Oilmaster3CanMode)underlyingValues[1] == Oilmaster3CanMode.Proprietary,
            accessLevelRead: Oilmaster3V1_3_5Device.Common_Can_ProprietaryMode_BaudRateParameter.AccessLevelRead,
            accessLevelWrite: Oilmaster3V1_3_5Device.Common_Can_ProprietaryMode_BaudRateParameter.AccessLevelWrite,
            minValue: Oilmaster3CanBaudrate.Bd10kbps,
            maxValue: Oilmaster3CanBaudrate.Bd500kbps,
            displayIndex: 39
            );
        }

        #endregion //CTor

        #region Ctor

        /// <summary>
        /// Adds no state of its own and forwards every argument to the base constructor in the same
        /// order.
        /// </summary>
        internal Oilmaster3V1_3_5DeviceModel(
            IDictionary<DeviceItem, object> itemConnectCache,
            IDictionary<DeviceItem, object> itemReadCache,
            Security.AccessLevel accessLevel,
            string userID,
            DateTimeOffset connectTime,
            Version firmwareVersion,
            string portName,
            Version commProtocolVersion,
            Security.DeviceType deviceType)
            : base(
                itemConnectCache,
                itemReadCache,
                accessLevel,
                userID,
                connectTime,
                firmwareVersion,
                portName,
                commProtocolVersion,
                deviceType)
        {
        }

        #endregion //Ctor
    }
}
