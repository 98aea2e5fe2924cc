namespace Zalrelio.RALVEREL.Core.Session
{
    /// <summary>
    /// Event ids of the session trace source for the device operations (400 to 419; the scanner
    /// uses SessionTraceId, 420 to 428, and the DFU session 431 to 447).
    /// </summary>
    internal static class SessionTrace
    {
        internal const int Closed = 400;
        internal const int Standby = 401;
        internal const int HeartbeatFailed = 402;
        internal const int GetParameter = 403;
        internal const int GetParameterFailed = 404;
        internal const int GetMultipleParameter = 405;
        internal const int GetMultipleParameterFailed = 406;
        internal const int GetMultipleParametersFailed = 407;
        internal const int SetParameter = 408;
        internal const int SetParameterFailed = 409;
        internal const int ExecuteCommand = 410;
        internal const int ExecuteCommandFailed = 411;
        internal const int GetEvent = 412;
        internal const int GetEventFailed = 413;
        internal const int GetError = 414;
        internal const int GetErrorFailed = 415;
        internal const int PersistParameters = 416;
        internal const int PersistParametersFailed = 417;
        internal const int EnterDfuMode = 418;
        internal const int EnterDfuModeFailed = 419;
    }
}
