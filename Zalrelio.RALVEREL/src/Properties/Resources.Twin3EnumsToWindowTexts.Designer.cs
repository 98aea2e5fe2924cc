namespace Zalrelio.RALVEREL.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resources {
        
        public static string Enum_Twin3V10_88CanModeJ1939_500 {
            get {
                return ResourceManager.GetString("Enum_Twin3V10_88CanModeJ1939_500", resourceCulture);
            }
        }
        
        public static string Enum_Twin3V10_88CanModeNotUsed {
            get {
                return ResourceManager.GetString("Enum_Twin3V10_88CanModeNotUsed", resourceCulture);
            }
        }
        
        public static string LicenseFeature_AccessLevel {
            get {
                return ResourceManager.GetString("LicenseFeature_AccessLevel", resourceCulture);
            }
        }
        
        public static string LicenseFeature_From {
            get {
                return ResourceManager.GetString("LicenseFeature_From", resourceCulture);
            }
        }
        
        public static string LicenseFeature_To {
            get {
                return ResourceManager.GetString("LicenseFeature_To", resourceCulture);
            }
        }
        
        public static string LicenseImportWizard_DisplayName {
            get {
                return ResourceManager.GetString("LicenseImportWizard_DisplayName", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardErrorPage_Description {
            get {
                return ResourceManager.GetString("LicenseImportWizardErrorPage_Description", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardErrorPage_DisplayName {
            get {
                return ResourceManager.GetString("LicenseImportWizardErrorPage_DisplayName", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardFilePage_Description {
            get {
                return ResourceManager.GetString("LicenseImportWizardFilePage_Description", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardFilePage_DisplayName {
            get {
                return ResourceManager.GetString("LicenseImportWizardFilePage_DisplayName", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardFilePage_FileName {
            get {
                return ResourceManager.GetString("LicenseImportWizardFilePage_FileName", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardFilePage_FileNameInvalid {
            get {
                return ResourceManager.GetString("LicenseImportWizardFilePage_FileNameInvalid", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardFilePage_FileNameMissing {
            get {
                return ResourceManager.GetString("LicenseImportWizardFilePage_FileNameMissing", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardFilePage_FileNameNonExisting {
            get {
                return ResourceManager.GetString("LicenseImportWizardFilePage_FileNameNonExisting", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardFilePage_FileNameNonExistingDirectory {
            get {
                return ResourceManager.GetString("LicenseImportWizardFilePage_FileNameNonExistingDirectory", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardFilePage_Footnote {
            get {
                return ResourceManager.GetString("LicenseImportWizardFilePage_Footnote", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardFinishPage_Description {
            get {
                return ResourceManager.GetString("LicenseImportWizardFinishPage_Description", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardFinishPage_DisplayName {
            get {
                return ResourceManager.GetString("LicenseImportWizardFinishPage_DisplayName", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardRequestFileDialog_DisplayName {
            get {
                return ResourceManager.GetString("LicenseImportWizardRequestFileDialog_DisplayName", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardRequestFileDialog_Filter {
            get {
                return ResourceManager.GetString("LicenseImportWizardRequestFileDialog_Filter", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardSummaryPage_Address {
            get {
                return ResourceManager.GetString("LicenseImportWizardSummaryPage_Address", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardSummaryPage_Company {
            get {
                return ResourceManager.GetString("LicenseImportWizardSummaryPage_Company", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardSummaryPage_Description {
            get {
                return ResourceManager.GetString("LicenseImportWizardSummaryPage_Description", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardSummaryPage_DisplayName {
            get {
                return ResourceManager.GetString("LicenseImportWizardSummaryPage_DisplayName", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardSummaryPage_Email {
            get {
                return ResourceManager.GetString("LicenseImportWizardSummaryPage_Email", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardSummaryPage_Features {
            get {
                return ResourceManager.GetString("LicenseImportWizardSummaryPage_Features", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardSummaryPage_Footnote {
            get {
                return ResourceManager.GetString("LicenseImportWizardSummaryPage_Footnote", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardSummaryPage_Name {
            get {
                return ResourceManager.GetString("LicenseImportWizardSummaryPage_Name", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardSummaryPage_Phone {
            get {
                return ResourceManager.GetString("LicenseImportWizardSummaryPage_Phone", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardSummaryPage_UserID {
            get {
                return ResourceManager.GetString("LicenseImportWizardSummaryPage_UserID", resourceCulture);
            }
        }
        
        public static string LicenseImportWizardSummaryPage_UserReference {
            get {
                return ResourceManager.GetString("LicenseImportWizardSummaryPage_UserReference", resourceCulture);
            }
        }
        
        public static string Main_Command_About {
            get {
                return ResourceManager.GetString("Main_Command_About", resourceCulture);
            }
        }
        
        public static string Main_Command_About_Description {
            get {
                return ResourceManager.GetString("Main_Command_About_Description", resourceCulture);
            }
        }
        
        public static string Main_Command_Close {
            get {
                return ResourceManager.GetString("Main_Command_Close", resourceCulture);
            }
        }
        
        public static string Main_Command_Connect {
            get {
                return ResourceManager.GetString("Main_Command_Connect", resourceCulture);
            }
        }
        
        public static string Main_Command_Connect_Description {
            get {
                return ResourceManager.GetString("Main_Command_Connect_Description", resourceCulture);
            }
        }
        
        public static string Main_Command_Disconnect {
            get {
                return ResourceManager.GetString("Main_Command_Disconnect", resourceCulture);
            }
        }
        
        public static string Main_Command_Disconnect_Description {
            get {
                return ResourceManager.GetString("Main_Command_Disconnect_Description", resourceCulture);
            }
        }
        
        public static string Main_Command_Firmware {
            get {
                return ResourceManager.GetString("Main_Command_Firmware", resourceCulture);
            }
        }
        
        public static string Main_Command_Firmware_Description {
            get {
                return ResourceManager.GetString("Main_Command_Firmware_Description", resourceCulture);
            }
        }
        
        public static string Main_Command_ImportLicense {
            get {
                return ResourceManager.GetString("Main_Command_ImportLicense", resourceCulture);
            }
        }
        
        public static string Main_Command_ImportLicense_Description {
            get {
                return ResourceManager.GetString("Main_Command_ImportLicense_Description", resourceCulture);
            }
        }
        
        public static string Main_Command_Open {
            get {
                return ResourceManager.GetString("Main_Command_Open", resourceCulture);
            }
        }
        
        public static string Main_Command_Open_Description {
            get {
                return ResourceManager.GetString("Main_Command_Open_Description", resourceCulture);
            }
        }
        
        public static string Main_Command_Options {
            get {
                return ResourceManager.GetString("Main_Command_Options", resourceCulture);
            }
        }
        
        public static string Main_Command_Options_Description {
            get {
                return ResourceManager.GetString("Main_Command_Options_Description", resourceCulture);
            }
        }
        
        public static string Main_Command_PrintPreview {
            get {
                return ResourceManager.GetString("Main_Command_PrintPreview", resourceCulture);
            }
        }
        
        public static string Main_Command_PrintPreview_Description {
            get {
                return ResourceManager.GetString("Main_Command_PrintPreview_Description", resourceCulture);
            }
        }
        
        public static string Main_Command_Revert {
            get {
                return ResourceManager.GetString("Main_Command_Revert", resourceCulture);
            }
        }
        
        public static string Main_Command_Revert_Description {
            get {
                return ResourceManager.GetString("Main_Command_Revert_Description", resourceCulture);
            }
        }
        
        public static string Main_Command_Save {
            get {
                return ResourceManager.GetString("Main_Command_Save", resourceCulture);
            }
        }
        
        public static string Main_Command_Save_Description {
            get {
                return ResourceManager.GetString("Main_Command_Save_Description", resourceCulture);
            }
        }
        
        public static string Main_Command_SaveCopy {
            get {
                return ResourceManager.GetString("Main_Command_SaveCopy", resourceCulture);
            }
        }
        
        public static string Main_Command_SaveCopy_Description {
            get {
                return ResourceManager.GetString("Main_Command_SaveCopy_Description", resourceCulture);
            }
        }
        
        public static string Main_Command_ServiceInfo {
            get {
                return ResourceManager.GetString("Main_Command_ServiceInfo", resourceCulture);
            }
        }
        
        public static string Main_Command_ServiceInfo_Description {
            get {
                return ResourceManager.GetString("Main_Command_ServiceInfo_Description", resourceCulture);
            }
        }
        
        public static string Main_Command_ZoomIn_Description {
            get {
                return ResourceManager.GetString("Main_Command_ZoomIn_Description", resourceCulture);
            }
        }
        
        public static string Main_Command_ZoomOut_Description {
            get {
                return ResourceManager.GetString("Main_Command_ZoomOut_Description", resourceCulture);
            }
        }
        
        public static string Main_CorruptedConfig {
            get {
                return ResourceManager.GetString("Main_CorruptedConfig", resourceCulture);
            }
        }
        
        public static string Main_CorruptedConfig_Description {
            get {
                return ResourceManager.GetString("Main_CorruptedConfig_Description", resourceCulture);
            }
        }
        
        public static string Main_DisconnectError_Unsaved {
            get {
                return ResourceManager.GetString("Main_DisconnectError_Unsaved", resourceCulture);
            }
        }
        
        public static string Main_DisconnectError_Unsaved_Description {
            get {
                return ResourceManager.GetString("Main_DisconnectError_Unsaved_Description", resourceCulture);
            }
        }
        
        public static string Main_DisconnectMultipleError_Unsaved {
            get {
                return ResourceManager.GetString("Main_DisconnectMultipleError_Unsaved", resourceCulture);
            }
        }
        
        public static string Main_Menu_File {
            get {
                return ResourceManager.GetString("Main_Menu_File", resourceCulture);
            }
        }
        
        public static string Main_Menu_Help {
            get {
                return ResourceManager.GetString("Main_Menu_Help", resourceCulture);
            }
        }
        
        public static string Main_NoLicense {
            get {
                return ResourceManager.GetString("Main_NoLicense", resourceCulture);
            }
        }
        
        public static string Main_NoLicense_Description {
            get {
                return ResourceManager.GetString("Main_NoLicense_Description", resourceCulture);
            }
        }
        
        public static string Main_OpenError {
            get {
                return ResourceManager.GetString("Main_OpenError", resourceCulture);
            }
        }
        
        public static string Main_OpenError_BadFormat_Description {
            get {
                return ResourceManager.GetString("Main_OpenError_BadFormat_Description", resourceCulture);
            }
        }
        
        public static string Main_OpenError_Failed_Description {
            get {
                return ResourceManager.GetString("Main_OpenError_Failed_Description", resourceCulture);
            }
        }
        
        public static string Main_OpenError_NotFound_Description {
            get {
                return ResourceManager.GetString("Main_OpenError_NotFound_Description", resourceCulture);
            }
        }
        
        public static string Main_OpenError_NotSupported_Description {
            get {
                return ResourceManager.GetString("Main_OpenError_NotSupported_Description", resourceCulture);
            }
        }
        
        public static string Main_OpenError_Unauthorized_Description {
            get {
                return ResourceManager.GetString("Main_OpenError_Unauthorized_Description", resourceCulture);
            }
        }
        
        public static string Main_OpenFileDialog_DisplayName {
            get {
                return ResourceManager.GetString("Main_OpenFileDialog_DisplayName", resourceCulture);
            }
        }
        
        public static string Main_OpenFileDialog_Filter {
            get {
                return ResourceManager.GetString("Main_OpenFileDialog_Filter", resourceCulture);
            }
        }
        
        public static string Main_VisibilityLevel_Description {
            get {
                return ResourceManager.GetString("Main_VisibilityLevel_Description", resourceCulture);
            }
        }
        
        public static string Options_AutoConnect_DisplayName {
            get {
                return ResourceManager.GetString("Options_AutoConnect_DisplayName", resourceCulture);
            }
        }
        
        public static string Options_DisplayName {
            get {
                return ResourceManager.GetString("Options_DisplayName", resourceCulture);
            }
        }
        
        public static string Options_FootNote {
            get {
                return ResourceManager.GetString("Options_FootNote", resourceCulture);
            }
        }
        
        public static string Options_MultipleInstances_DisplayName {
            get {
                return ResourceManager.GetString("Options_MultipleInstances_DisplayName", resourceCulture);
            }
        }
        
        public static string Print_Command_ActualSize_Description {
            get {
                return ResourceManager.GetString("Print_Command_ActualSize_Description", resourceCulture);
            }
        }
        
        public static string Print_Command_PageWidth_Description {
            get {
                return ResourceManager.GetString("Print_Command_PageWidth_Description", resourceCulture);
            }
        }
        
        public static string Print_Command_Print {
            get {
                return ResourceManager.GetString("Print_Command_Print", resourceCulture);
            }
        }
        
        public static string Print_Command_Print_Description {
            get {
                return ResourceManager.GetString("Print_Command_Print_Description", resourceCulture);
            }
        }
        
        public static string Print_Command_Save {
            get {
                return ResourceManager.GetString("Print_Command_Save", resourceCulture);
            }
        }
        
        public static string Print_Command_Save_Description {
            get {
                return ResourceManager.GetString("Print_Command_Save_Description", resourceCulture);
            }
        }
        
        public static string Print_Command_WholePage_Description {
            get {
                return ResourceManager.GetString("Print_Command_WholePage_Description", resourceCulture);
            }
        }
        
        public static string Print_Command_ZoomIn_Description {
            get {
                return ResourceManager.GetString("Print_Command_ZoomIn_Description", resourceCulture);
            }
        }
        
        public static string Print_Command_ZoomOut_Description {
            get {
                return ResourceManager.GetString("Print_Command_ZoomOut_Description", resourceCulture);
            }
        }
        
        public static string Print_DisplayName {
            get {
                return ResourceManager.GetString("Print_DisplayName", resourceCulture);
            }
        }
        
        public static string Print_PageFooter {
            get {
                return ResourceManager.GetString("Print_PageFooter", resourceCulture);
            }
        }
        
        public static string Print_Progress_Description {
            get {
                return ResourceManager.GetString("Print_Progress_Description", resourceCulture);
            }
        }
        
        public static string Print_Progress_DisplayName {
            get {
                return ResourceManager.GetString("Print_Progress_DisplayName", resourceCulture);
            }
        }
        
        public static string Print_SaveError {
            get {
                return ResourceManager.GetString("Print_SaveError", resourceCulture);
            }
        }
        
        public static string Print_SaveError_Failed_Description {
            get {
                return ResourceManager.GetString("Print_SaveError_Failed_Description", resourceCulture);
            }
        }
        
        public static string Print_SaveError_NotFound_Description {
            get {
                return ResourceManager.GetString("Print_SaveError_NotFound_Description", resourceCulture);
            }
        }
        
        public static string Print_SaveError_Unauthorized_Description {
            get {
                return ResourceManager.GetString("Print_SaveError_Unauthorized_Description", resourceCulture);
            }
        }
        
        public static string Print_SaveFileDialog_DisplayName {
            get {
                return ResourceManager.GetString("Print_SaveFileDialog_DisplayName", resourceCulture);
            }
        }
        
        public static string Print_SaveFileDialog_Filter {
            get {
                return ResourceManager.GetString("Print_SaveFileDialog_Filter", resourceCulture);
            }
        }
        
        public static string Print_Snapshot_Description {
            get {
                return ResourceManager.GetString("Print_Snapshot_Description", resourceCulture);
            }
        }
        
        public static string ServiceInfo_Country {
            get {
                return ResourceManager.GetString("ServiceInfo_Country", resourceCulture);
            }
        }
        
        public static string ServiceInfo_Customer {
            get {
                return ResourceManager.GetString("ServiceInfo_Customer", resourceCulture);
            }
        }
        
        public static string ServiceInfo_Date {
            get {
                return ResourceManager.GetString("ServiceInfo_Date", resourceCulture);
            }
        }
        
        public static string ServiceInfo_DisplayName {
            get {
                return ResourceManager.GetString("ServiceInfo_DisplayName", resourceCulture);
            }
        }
        
        public static string ServiceInfo_MachineKind {
            get {
                return ResourceManager.GetString("ServiceInfo_MachineKind", resourceCulture);
            }
        }
        
        public static string ServiceInfo_MachineMileage {
            get {
                return ResourceManager.GetString("ServiceInfo_MachineMileage", resourceCulture);
            }
        }
        
        public static string ServiceInfo_MachineMileageNegative {
            get {
                return ResourceManager.GetString("ServiceInfo_MachineMileageNegative", resourceCulture);
            }
        }
        
        public static string ServiceInfo_MachineRegistrationNumber {
            get {
                return ResourceManager.GetString("ServiceInfo_MachineRegistrationNumber", resourceCulture);
            }
        }
        
        public static string ServiceInfo_MachineRunningHours {
            get {
                return ResourceManager.GetString("ServiceInfo_MachineRunningHours", resourceCulture);
            }
        }
        
        public static string ServiceInfo_MachineRunningHoursNegative {
            get {
                return ResourceManager.GetString("ServiceInfo_MachineRunningHoursNegative", resourceCulture);
            }
        }
        
        public static string ServiceInfo_MechanicName {
            get {
                return ResourceManager.GetString("ServiceInfo_MechanicName", resourceCulture);
            }
        }
        
        public static string ServiceInfo_MechanicRemarks {
            get {
                return ResourceManager.GetString("ServiceInfo_MechanicRemarks", resourceCulture);
            }
        }
        
        public static string Trace_Commit {
            get {
                return ResourceManager.GetString("Trace_Commit", resourceCulture);
            }
        }
        
        public static string Trace_CommitRevert {
            get {
                return ResourceManager.GetString("Trace_CommitRevert", resourceCulture);
            }
        }
        
        public static string Trace_CreateFileFailed {
            get {
                return ResourceManager.GetString("Trace_CreateFileFailed", resourceCulture);
            }
        }
        
        public static string Trace_Disconnected {
            get {
                return ResourceManager.GetString("Trace_Disconnected", resourceCulture);
            }
        }
        
        public static string Trace_Initialized {
            get {
                return ResourceManager.GetString("Trace_Initialized", resourceCulture);
            }
        }
        
        public static string Trace_OpenFailed {
            get {
                return ResourceManager.GetString("Trace_OpenFailed", resourceCulture);
            }
        }
        
        public static string Trace_Refresh {
            get {
                return ResourceManager.GetString("Trace_Refresh", resourceCulture);
            }
        }
        
        public static string Trace_ReInitialize {
            get {
                return ResourceManager.GetString("Trace_ReInitialize", resourceCulture);
            }
        }
        
        public static string Trace_SaveFailed {
            get {
                return ResourceManager.GetString("Trace_SaveFailed", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizard_DisplayName {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizard_DisplayName", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardErrorPage_Device_Description {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardErrorPage_Device_Description", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardErrorPage_DisplayName {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardErrorPage_DisplayName", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardErrorPage_File_Description {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardErrorPage_File_Description", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardErrorPage_Reconnect_Description {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardErrorPage_Reconnect_Description", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardErrorPage_Restore_Description {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardErrorPage_Restore_Description", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardErrorPage_Return_Description {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardErrorPage_Return_Description", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardErrorPage_Update_Description {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardErrorPage_Update_Description", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardFilePage_Description {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardFilePage_Description", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardFilePage_DisplayName {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardFilePage_DisplayName", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardFilePage_FileName {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardFilePage_FileName", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardFilePage_FileNameInvalid {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardFilePage_FileNameInvalid", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardFilePage_FileNameMissing {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardFilePage_FileNameMissing", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardFilePage_FileNameNonExisting {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardFilePage_FileNameNonExisting", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardFilePage_FileNameNonExistingDirectory {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardFilePage_FileNameNonExistingDirectory", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardFilePage_Footnote {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardFilePage_Footnote", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardFinishPage_DisplayName {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardFinishPage_DisplayName", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardFinishWithoutRestorePage_Description {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardFinishWithoutRestorePage_Description", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardFinishWithoutRestorePage_DisplayName {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardFinishWithoutRestorePage_DisplayName", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardProgressPage_Description {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardProgressPage_Description", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardProgressPage_DisplayName {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardProgressPage_DisplayName", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardProgressPage_Operation {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardProgressPage_Operation", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardProgressPage_Target {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardProgressPage_Target", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardRequestFileDialog_DisplayName {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardRequestFileDialog_DisplayName", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardRequestFileDialog_Filter {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardRequestFileDialog_Filter", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardReturnPage_Description {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardReturnPage_Description", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardReturnPage_DisplayName {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardReturnPage_DisplayName", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardSelectPage_Description {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardSelectPage_Description", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardSelectPage_DisplayName {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardSelectPage_DisplayName", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardSelectPage_Searching {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardSelectPage_Searching", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardSelectPage_ToolTip_NotSupported {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardSelectPage_ToolTip_NotSupported", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardSelectPage_ToolTip_Unknown {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardSelectPage_ToolTip_Unknown", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardWaitForDfuPage_Description {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardWaitForDfuPage_Description", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardWaitForDfuPage_DisplayName {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardWaitForDfuPage_DisplayName", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardWaitForReconnectPage_Description {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardWaitForReconnectPage_Description", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardWaitForReconnectPage_DisplayName {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardWaitForReconnectPage_DisplayName", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardWaitForRestorePage_Description {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardWaitForRestorePage_Description", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardWaitForRestorePage_DisplayName {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardWaitForRestorePage_DisplayName", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardWelcomePage_Description {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardWelcomePage_Description", resourceCulture);
            }
        }
        
        public static string UpdateFirmwareWizardWelcomePage_DisplayName {
            get {
                return ResourceManager.GetString("UpdateFirmwareWizardWelcomePage_DisplayName", resourceCulture);
            }
        }
        
        public static string Wizard_Command_Back {
            get {
                return ResourceManager.GetString("Wizard_Command_Back", resourceCulture);
            }
        }
        
        public static string Wizard_Command_Finish {
            get {
                return ResourceManager.GetString("Wizard_Command_Finish", resourceCulture);
            }
        }
        
        public static string Wizard_Command_Next {
            get {
                return ResourceManager.GetString("Wizard_Command_Next", resourceCulture);
            }
        }
        
        public static string Wizard_Command_Skip {
            get {
                return ResourceManager.GetString("Wizard_Command_Skip", resourceCulture);
            }
        }
    }
}
