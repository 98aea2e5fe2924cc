/*
 * Adds a timer-state diagnostic to the V1.4 model as three read-only parameters, each decoding the
 * same device byte through a different enum. Each registration lists the timer-state byte first
 * and the application mode second, and its delegates index them in that order. The visibility
 * delegate compares the mode with Truck, Trailer or BreakAlube. Getter-only properties cast the
 * result of GetParameter to each enum, and the constructor passes everything to the V1.4 base.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Zalrelio.RALVEREL.Core.Session;
using Zalrelio.RALVEREL.Security;

namespace Zalrelio.RALVEREL.Models
{
    /// <summary>
    /// The attribute ties this model to TriPlus3V1_5Device. The class is sealed and derives from
    /// the V1.4 model, so it inherits that model's members and adds only the timer readouts. Those
    /// readouts are restricted to the four administrator, OEM and service roles combined in their
    /// access-level argument.
    /// </summary>
    [SupportedDevice(typeof(TriPlus3V1_5Device))]
    public sealed class TriPlus3V1_5DeviceModel : TriPlus3V1_4DeviceModel
    {
        /// <summary>
        /// All three timer-state readouts decode the same device byte. Only the enum applied to it
        /// differs, selected by application mode: Truck, Trailer or BreakAlube. At most one of
        /// them is visible at a time.
        /// </summary>
        public static readonly DeviceParameterModel TimerStateTruckParameter = RegisterParameterReadOnly(
            "TimerStateTruck",
            DiagnosisGeneralGroup,
            typeof(TriPlus3TimerStateTruck),
            typeof(TriPlus3V1_5DeviceModel),
            new[] { TriPlus3V1_5Device.TimerStateParameter, TriPlus3Device.ApplicationModeParameter },
            delegate(DeviceItemModel item, IList underlyingValues) { return (TriPlus3TimerStateTruck) ((byte) underlyingValues[0]); },
            delegate(DeviceItemModel item, IList underlyingValues) { return (TriPlus3ApplicationMode) underlyingValues[1] == TriPlus3ApplicationMode.Truck; },
            (AccessLevel)(AccessLevel.ServiceAdministrator | 
            AccessLevel.OemAdministrator | 
            AccessLevel.OemUser | 
            AccessLevel.OemService),
            0,
            false);

        /// <summary>
        /// Trailer decodes the same byte but is shown only in Trailer mode.
        /// </summary>
        public static readonly DeviceParameterModel TimerStateTrailerParameter = RegisterParameterReadOnly(
            "TimerStateTrailer",
            DiagnosisGeneralGroup,
            typeof(TriPlus3TimerStateTrailer),
            typeof(TriPlus3V1_5DeviceModel),
            new[] { TriPlus3V1_5Device.TimerStateParameter, TriPlus3Device.ApplicationModeParameter },
            delegate(DeviceItemModel item, IList underlyingValues) { return (TriPlus3TimerStateTrailer) ((byte) underlyingValues[0]); },
            delegate(DeviceItemModel item, IList underlyingValues) { return (TriPlus3ApplicationMode) underlyingValues[1] == TriPlus3ApplicationMode.Trailer; },
            (AccessLevel)(AccessLevel.ServiceAdministrator | 
            AccessLevel.OemAdministrator | 
            AccessLevel.OemUser | 
            AccessLevel.OemService),
            0,
            false);

        /// <summary>
        /// BreakAlube decodes the same byte but is shown only in BreakAlube mode.
        /// </summary>
        public static readonly DeviceParameterModel TimerStateBreakAlubeParameter = RegisterParameterReadOnly(
            "TimerStateBreakAlube",
            DiagnosisGeneralGroup,
            typeof(TriPlus3TimerStateBreakAlube),
            typeof(TriPlus3V1_5DeviceModel),
            new[] { TriPlus3V1_5Device.TimerStateParameter, TriPlus3Device.ApplicationModeParameter },
            delegate(DeviceItemModel item, IList underlyingValues) { return (TriPlus3TimerStateBreakAlube) ((byte) underlyingValues[0]); },
            delegate(DeviceItemModel item, IList underlyingValues) { return (TriPlus3ApplicationMode) underlyingValues[1] == TriPlus3ApplicationMode.BreakAlube; },
            (AccessLevel)(AccessLevel.ServiceAdministrator | 
            AccessLevel.OemAdministrator | 
            AccessLevel.OemUser | 
            AccessLevel.OemService),
            0,
            false);

        /// <summary>
        /// Has no setter, matching the read-only registration. The converter unboxes a byte and
        /// casts it without a range check, so a byte with no named member comes back as that plain
        /// number in this enum type.
        /// </summary>
        public TriPlus3TimerStateTruck TimerStateTruck
        {
            get { return (TriPlus3TimerStateTruck) GetParameter(TimerStateTruckParameter); }
        }
        
        /// <summary>
        /// Reads the same byte as TimerStateTruck, interpreted through the Trailer enum.
        /// </summary>
        public TriPlus3TimerStateTrailer TimerStateTrailer
        {
            get { return (TriPlus3TimerStateTrailer) GetParameter(TimerStateTrailerParameter); }
        }

        /// <summary>
        /// BreakAlube counterpart, again decoding the shared timer-state byte.
        /// </summary>
        public TriPlus3TimerStateBreakAlube TimerStateBreakAlube
        {
            get { return (TriPlus3TimerStateBreakAlube) GetParameter(TimerStateBreakAlubeParameter); }
        }

        /// <summary>
        /// Adds no state of its own and forwards every argument unchanged to the V1.4 constructor,
        /// which passes them on to the standard model.
        /// </summary>
        internal TriPlus3V1_5DeviceModel(
            IDictionary<DeviceItem, object> itemConnectCache, 
            IDictionary<DeviceItem, object> itemReadCache, 
            AccessLevel accessLevel, 
            string userID, 
            DateTimeOffset connectTime, 
            Version firmwareVersion, 
            string portName, 
            Version commProtocolVersion, 
            DeviceType deviceType) :
                base(
                    itemConnectCache, 
                    itemReadCache, 
                    accessLevel, 
                    userID, 
                    connectTime, 
                    firmwareVersion, 
                    portName, 
                    commProtocolVersion, 
                    deviceType)
        {}
    }
}
