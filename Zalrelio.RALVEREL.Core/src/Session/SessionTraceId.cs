namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Event ids of the session trace source for the device scanner.
    /// </summary>
    internal enum SessionTraceId
    {
        ScanIdentifyFailed = 420,
        ScanFound = 421,
        ScanFoundInternal = 422,
        ScanLost = 423,
        ScanLostInternal = 424,
        ScanPending = 425,
        ScanProbe = 426,
        ScanProbeFailed = 427,
        ScanDetails = 428,
    }
}
