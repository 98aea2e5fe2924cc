/*
 * Exposes named resource strings for a set of OnePlus device items as static read-only properties
 * on the partial Resources class. Each getter passes a fixed key and the shared resourceCulture
 * value to ResourceManager.GetString and returns the result unchanged. Nothing is cached or
 * stored, so every read does a new lookup with whatever resourceCulture holds at that moment. Keys
 * come in families: a DisplayName for each item, a Suffix for some items, and Confirmation texts
 * for restore actions. The properties depend on ResourceManager and resourceCulture, which are
 * members of the same partial class.
 */
namespace Zalrelio.RALVEREL.Properties {
    // Stronglytyped resource for accessing the strings.
    public partial class Resources {
        /// <summary>
        /// The key passed to GetString matches the property name character for character, and that
        /// holds for every accessor below. Reading
        /// Resources.DeviceItemItem_OnePlusCycleTime2_DisplayName calls
        /// GetString("DeviceItemItem_OnePlusCycleTime2_DisplayName", resourceCulture). Renaming the
        /// property alone leaves the lookup unchanged, but editing the quoted key without updating
        /// the resource data breaks the lookup. The getter has no null check and no fallback text,
        /// so whatever GetString returns goes straight to the caller.
        /// </summary>
        public static string DeviceItemItem_OnePlusCycleTime2_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime2_DisplayName", resourceCulture); } }
        /// <summary>
        /// DisplayName and Suffix come as a pair for each numbered cycle time. Both properties use
        /// the same resourceCulture read, so they resolve against the same culture as long as that
        /// value does not change between the two reads.
        /// </summary>
        public static string DeviceItemItem_OnePlusCycleTime2_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime2_Suffix", resourceCulture); } }
        /// <summary>
        /// Cycle times 2 through 9 each have exactly two accessors, a DisplayName and a Suffix.
        /// Adding number 10 means adding two properties with matching keys. Because C# rejects two
        /// members with the same name in one class, a duplicated number is caught at compile time
        /// rather than at lookup.
        /// </summary>
        public static string DeviceItemItem_OnePlusCycleTime3_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime3_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusCycleTime3_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime3_Suffix", resourceCulture); } }
        public static string DeviceItemItem_OnePlusCycleTime4_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime4_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusCycleTime4_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime4_Suffix", resourceCulture); } }
        public static string DeviceItemItem_OnePlusCycleTime5_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime5_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusCycleTime5_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime5_Suffix", resourceCulture); } }
        /// <summary>
        /// The getter is static and only reads shared members, so concurrent readers write no state
        /// through these properties. Any thread safety depends on ResourceManager itself.
        /// </summary>
        public static string DeviceItemItem_OnePlusCycleTime6_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime6_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusCycleTime6_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime6_Suffix", resourceCulture); } }
        public static string DeviceItemItem_OnePlusCycleTime7_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime7_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusCycleTime7_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime7_Suffix", resourceCulture); } }
        public static string DeviceItemItem_OnePlusCycleTime8_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime8_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusCycleTime8_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime8_Suffix", resourceCulture); } }
        /// <summary>
        /// This is the last numbered cycle-time pair. The accessors run in alphabetical order of
        /// their keys, ignoring case, which is why DeliveryPerRevolution follows directly after
        /// CycleTime9.
        /// </summary>
        public static string DeviceItemItem_OnePlusCycleTime9_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime9_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusCycleTime9_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusCycleTime9_Suffix", resourceCulture); } }
        /// <summary>
        /// DeliveryPerRevolution has both a DisplayName and a Suffix key. Callers that show the
        /// item with its Suffix text need both lookups to succeed.
        /// </summary>
        public static string DeviceItemItem_OnePlusDeliveryPerRevolution_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusDeliveryPerRevolution_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusDeliveryPerRevolution_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusDeliveryPerRevolution_Suffix", resourceCulture); } }
        /// <summary>
        /// From here through LayoutVersion, each item has only a DisplayName accessor. Code that
        /// asks for a Suffix for these items finds no property here to call.
        /// </summary>
        public static string DeviceItemItem_OnePlusExtendedLampFunction_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusExtendedLampFunction_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusHardwareVersion_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusHardwareVersion_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusIntervalType_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusIntervalType_DisplayName", resourceCulture); } }
        /// <summary>
        /// The lamp entries LampControlState, LampEnabled, LampMode, LampOutputState and LampState
        /// are separate keys, each looked up on its own. Changing the text of one does not affect
        /// the others.
        /// </summary>
        public static string DeviceItemItem_OnePlusLampControlState_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLampControlState_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLampEnabled_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLampEnabled_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLampMode_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLampMode_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLampOutputState_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLampOutputState_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLampState_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLampState_DisplayName", resourceCulture); } }
        /// <summary>
        /// LastAccessTimestamp and LastAccessUserID are separate keys from the LLV1_0-prefixed
        /// LastChangeTimestamp and LastChangeUserID further down. Edits to one family do not reach
        /// the other.
        /// </summary>
        public static string DeviceItemItem_OnePlusLastAccessTimestamp_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLastAccessTimestamp_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLastAccessUserID_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLastAccessUserID_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLayoutVersion_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLayoutVersion_DisplayName", resourceCulture); } }
        /// <summary>
        /// The LLV1_0 family begins here and runs through TotalLowLevelErrors. Its keys contain the
        /// literal sequence "LLV1_0" with an underscore, placed between "OnePlus" and the item
        /// name. A key typed without that exact segment will not match the property's name.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0BadWiring_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0BadWiring_DisplayName", resourceCulture); } }
        /// <summary>
        /// ClearPendingProcessErrors and ClearPendingSystemErrors are two DisplayName keys. They
        /// are alphabetically separate from the Pending*Error keys listed later.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0ClearPendingProcessErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0ClearPendingProcessErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0ClearPendingSystemErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0ClearPendingSystemErrors_DisplayName", resourceCulture); } }
        /// <summary>
        /// The Current*Errors series covers ten names: BadWiring, EmptyReservoir, LampOC, LampOL,
        /// LowLevel, ParamChecksum, PumpOC, PumpOL, PumpRevTimeout and PumpSC. The same ten names
        /// reappear in the Largest and Pending series below. Adding a name in one series does not
        /// create it in the others.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0CurrentBadWiringErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0CurrentBadWiringErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0CurrentEmptyReservoirErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0CurrentEmptyReservoirErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0CurrentLampOCErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0CurrentLampOCErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0CurrentLampOLErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0CurrentLampOLErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0CurrentLowLevelErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0CurrentLowLevelErrors_DisplayName", resourceCulture); } }
        /// <summary>
        /// ParamChecksum in this series is a different key from the plain
        /// DeviceItemItem_OnePlusParamChecksum_DisplayName outside the LLV1_0 family.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0CurrentParamChecksumErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0CurrentParamChecksumErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0CurrentPumpOCErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0CurrentPumpOCErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0CurrentPumpOLErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0CurrentPumpOLErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0CurrentPumpRevTimeoutErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0CurrentPumpRevTimeoutErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0CurrentPumpSCErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0CurrentPumpSCErrors_DisplayName", resourceCulture); } }
        /// <summary>
        /// EmptyReservoir, LampOC, LampOL, LowLevel, PumpOC, PumpOL, PumpRevTimeout and PumpSC also
        /// exist as bare DisplayName keys, with no Current, Largest, Pending or Total prefix. Each
        /// is a lookup of its own.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0EmptyReservoir_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0EmptyReservoir_DisplayName", resourceCulture); } }
        /// <summary>
        /// EndPumpCycle and StartPumpCycle are far apart in the file because the accessors are
        /// sorted by key, not grouped by meaning.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0EndPumpCycle_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0EndPumpCycle_DisplayName", resourceCulture); } }
        /// <summary>
        /// GreaseLeftAfterLowLevel is one of only two LLV1_0 items with a Suffix accessor. The
        /// other is MaxPumpCurrent.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0GreaseLeftAfterLowLevel_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0GreaseLeftAfterLowLevel_DisplayName", resourceCulture); } }
        /// <summary>
        /// The Suffix key differs from the DisplayName key above only in its last segment. Both
        /// must be present in the resource data for the pair to resolve.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0GreaseLeftAfterLowLevel_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0GreaseLeftAfterLowLevel_Suffix", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LampOC_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LampOC_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LampOL_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LampOL_DisplayName", resourceCulture); } }
        /// <summary>
        /// The Largest series pairs an Errors key and a Timestamp key for each of the ten names
        /// used by the Current series, giving twenty accessors from LargestBadWiringErrors to
        /// LargestPumpSCTimestamp. Within each pair, Errors comes before Timestamp because of
        /// alphabetical order.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0LargestBadWiringErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestBadWiringErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestBadWiringTimestamp_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestBadWiringTimestamp_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestEmptyReservoirErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestEmptyReservoirErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestEmptyReservoirTimestamp_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestEmptyReservoirTimestamp_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestLampOCErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestLampOCErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestLampOCTimestamp_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestLampOCTimestamp_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestLampOLErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestLampOLErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestLampOLTimestamp_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestLampOLTimestamp_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestLowLevelErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestLowLevelErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestLowLevelTimestamp_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestLowLevelTimestamp_DisplayName", resourceCulture); } }
        /// <summary>
        /// In alphabetical order, ParamChecksum falls between LowLevel and PumpOC, so the pump
        /// entries form the tail of each ten-name series.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0LargestParamChecksumErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestParamChecksumErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestParamChecksumTimestamp_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestParamChecksumTimestamp_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestPumpOCErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestPumpOCErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestPumpOCTimestamp_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestPumpOCTimestamp_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestPumpOLErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestPumpOLErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestPumpOLTimestamp_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestPumpOLTimestamp_DisplayName", resourceCulture); } }
        /// <summary>
        /// PumpRevTimeout comes before PumpSC here because 'R' sorts before 'S'. The same order
        /// holds in the Current and Pending series.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0LargestPumpRevTimeoutErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestPumpRevTimeoutErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestPumpRevTimeoutTimestamp_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestPumpRevTimeoutTimestamp_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestPumpSCErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestPumpSCErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LargestPumpSCTimestamp_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LargestPumpSCTimestamp_DisplayName", resourceCulture); } }
        /// <summary>
        /// LastChangeTimestamp and LastChangeUserID sit inside the LLV1_0 family, so their keys
        /// carry the LLV1_0 segment, unlike LastAccessTimestamp and LastAccessUserID.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0LastChangeTimestamp_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LastChangeTimestamp_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LastChangeUserID_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LastChangeUserID_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LowLevel_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LowLevel_DisplayName", resourceCulture); } }
        /// <summary>
        /// LowLevelSwitchInputState and LowLevelSwitchStateChange are two separate DisplayName keys
        /// that share a prefix. They sort after the bare LowLevel key.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0LowLevelSwitchInputState_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LowLevelSwitchInputState_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0LowLevelSwitchStateChange_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0LowLevelSwitchStateChange_DisplayName", resourceCulture); } }
        /// <summary>
        /// MaxPumpCurrent has a DisplayName and a Suffix key, matching the pair pattern used for
        /// PumpCurrent outside the LLV1_0 family.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0MaxPumpCurrent_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0MaxPumpCurrent_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0MaxPumpCurrent_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0MaxPumpCurrent_Suffix", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0ParameterChanged_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0ParameterChanged_DisplayName", resourceCulture); } }
        /// <summary>
        /// The Pending series uses the singular "Error" at the end of each key, unlike the plural
        /// "Errors" in the Current, Largest and Total series. A key written with the wrong form
        /// will not be found. It covers the same ten names as the Current series.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0PendingBadWiringError_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0PendingBadWiringError_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0PendingEmptyReservoirError_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0PendingEmptyReservoirError_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0PendingLampOCError_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0PendingLampOCError_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0PendingLampOLError_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0PendingLampOLError_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0PendingLowLevelError_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0PendingLowLevelError_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0PendingParamChecksumError_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0PendingParamChecksumError_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0PendingPumpOCError_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0PendingPumpOCError_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0PendingPumpOLError_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0PendingPumpOLError_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0PendingPumpRevTimeoutError_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0PendingPumpRevTimeoutError_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0PendingPumpSCError_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0PendingPumpSCError_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0PumpOC_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0PumpOC_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0PumpOL_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0PumpOL_DisplayName", resourceCulture); } }
        /// <summary>
        /// PumpRevsUntilReservoirEmpty sorts before PumpRevTimeout because 's' comes before 'T'
        /// when case is ignored.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0PumpRevsUntilReservoirEmpty_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0PumpRevsUntilReservoirEmpty_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0PumpRevTimeout_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0PumpRevTimeout_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0PumpSC_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0PumpSC_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0StartPumpCycle_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0StartPumpCycle_DisplayName", resourceCulture); } }
        /// <summary>
        /// TestCycleStarted, TimerActivated and TimerDeactivated are three standalone DisplayName
        /// keys with no Suffix.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0TestCycleStarted_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0TestCycleStarted_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0TimerActivated_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0TimerActivated_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0TimerDeactivated_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0TimerDeactivated_DisplayName", resourceCulture); } }
        /// <summary>
        /// The Total series has only three names, BadWiring, EmptyReservoir and LowLevel, compared
        /// with ten in the Current, Largest and Pending series. Code that loops over all ten names
        /// and builds Total keys would find properties for only these three.
        /// </summary>
        public static string DeviceItemItem_OnePlusLLV1_0TotalBadWiringErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0TotalBadWiringErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0TotalEmptyReservoirErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0TotalEmptyReservoirErrors_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusLLV1_0TotalLowLevelErrors_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusLLV1_0TotalLowLevelErrors_DisplayName", resourceCulture); } }
        /// <summary>
        /// MachineID marks the return to keys without the LLV1_0 segment, which continue to the end
        /// of the file in alphabetical order.
        /// </summary>
        public static string DeviceItemItem_OnePlusMachineID_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusMachineID_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusManualState_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusManualState_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusMasterReset_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusMasterReset_DisplayName", resourceCulture); } }
        /// <summary>
        /// NumErrorsBeforeAlarm has only a DisplayName accessor. Any number shown with it comes
        /// from elsewhere, since this getter returns text alone.
        /// </summary>
        public static string DeviceItemItem_OnePlusNumErrorsBeforeAlarm_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusNumErrorsBeforeAlarm_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusParamChecksum_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusParamChecksum_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusPartNumber_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPartNumber_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusPdVarChecksumError_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPdVarChecksumError_DisplayName", resourceCulture); } }
        /// <summary>
        /// PhaseTime has both a DisplayName and a Suffix, following the same two-key pattern as the
        /// CycleTime entries.
        /// </summary>
        public static string DeviceItemItem_OnePlusPhaseTime_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPhaseTime_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusPhaseTime_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPhaseTime_Suffix", resourceCulture); } }
        public static string DeviceItemItem_OnePlusPowerOn_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPowerOn_DisplayName", resourceCulture); } }
        /// <summary>
        /// PowerSupplyVoltage has a DisplayName and Suffix pair. The two lookups are independent,
        /// so one can resolve while the other does not.
        /// </summary>
        public static string DeviceItemItem_OnePlusPowerSupplyVoltage_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPowerSupplyVoltage_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusPowerSupplyVoltage_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPowerSupplyVoltage_Suffix", resourceCulture); } }
        public static string DeviceItemItem_OnePlusProductionDate_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusProductionDate_DisplayName", resourceCulture); } }
        /// <summary>
        /// The key text "PumpControState" must match the resource data exactly as written here.
        /// Changing either side alone breaks the lookup.
        /// </summary>
        public static string DeviceItemItem_OnePlusPumpControState_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPumpControState_DisplayName", resourceCulture); } }
        /// <summary>
        /// PumpCurrent has a DisplayName and a Suffix. It sorts after PumpControState because 'o'
        /// comes before 'u'.
        /// </summary>
        public static string DeviceItemItem_OnePlusPumpCurrent_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPumpCurrent_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusPumpCurrent_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPumpCurrent_Suffix", resourceCulture); } }
        public static string DeviceItemItem_OnePlusPumpOutputState_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPumpOutputState_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusPumpRevolutionInputState_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPumpRevolutionInputState_DisplayName", resourceCulture); } }
        /// <summary>
        /// PumpRevolutionTimeout and PumpRevolutionTimeoutTimer each have a DisplayName and Suffix
        /// pair, giving four separate keys. The Timer keys extend the shorter ones, so a search for
        /// the shorter key text also matches them.
        /// </summary>
        public static string DeviceItemItem_OnePlusPumpRevolutionTimeout_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPumpRevolutionTimeout_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusPumpRevolutionTimeout_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPumpRevolutionTimeout_Suffix", resourceCulture); } }
        public static string DeviceItemItem_OnePlusPumpRevolutionTimeoutTimer_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPumpRevolutionTimeoutTimer_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusPumpRevolutionTimeoutTimer_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPumpRevolutionTimeoutTimer_Suffix", resourceCulture); } }
        public static string DeviceItemItem_OnePlusPumpState_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusPumpState_DisplayName", resourceCulture); } }
        /// <summary>
        /// RemainingCycleTime has a DisplayName and a Suffix. RemainingRevolutions, below it, has
        /// only a DisplayName.
        /// </summary>
        public static string DeviceItemItem_OnePlusRemainingCycleTime_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusRemainingCycleTime_DisplayName", resourceCulture); } }
        public static string DeviceItemItem_OnePlusRemainingCycleTime_Suffix { get { return ResourceManager.GetString("DeviceItemItem_OnePlusRemainingCycleTime_Suffix", resourceCulture); } }
        public static string DeviceItemItem_OnePlusRemainingRevolutions_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusRemainingRevolutions_DisplayName", resourceCulture); } }
        /// <summary>
        /// Restore actions use Confirmation keys in addition to DisplayName. RestoreCustomer has
        /// three accessors: Confirmation, Confirmation_Description and DisplayName. The
        /// Confirmation_Description key extends the Confirmation key, so both must be listed
        /// separately in the resource data.
        /// </summary>
        public static string DeviceItemItem_OnePlusRestoreCustomer_Confirmation { get { return ResourceManager.GetString("DeviceItemItem_OnePlusRestoreCustomer_Confirmation", resourceCulture); } }
        public static string DeviceItemItem_OnePlusRestoreCustomer_Confirmation_Description { get { return ResourceManager.GetString("DeviceItemItem_OnePlusRestoreCustomer_Confirmation_Description", resourceCulture); } }
        public static string DeviceItemItem_OnePlusRestoreCustomer_DisplayName { get { return ResourceManager.GetString("DeviceItemItem_OnePlusRestoreCustomer_DisplayName", resourceCulture); } }
        /// <summary>
        /// RestoreFactory has a Confirmation accessor, the last entry in the alphabetical run. It
        /// follows the same single GetString lookup with resourceCulture as every other property.
        /// </summary>
        public static string DeviceItemItem_OnePlusRestoreFactory_Confirmation { get { return ResourceManager.GetString("DeviceItemItem_OnePlusRestoreFactory_Confirmation", resourceCulture); } }
    }
}
