// Stand-in for the DTM500 framework library: enumerations and constants (not the real library).
namespace DRAVEVIO.DTM500.Library
{
    public enum ViewResult
    {
        OK = 0,
        Error = 1
    }

    public enum GeneralCodes
    {
        OK = 0,
        Failed = 1,
        NoValueChanged = -2142633982,
        SequenceRunning = -2142633983
    }

    public enum Sequence
    {
        Idle = 0,
        Adjust = 1,
        WriteActive = 2,
        ReadActive = 3,
        Waiting = 4,
        Abort = 5
    }

    public enum RecordState
    {
        Done,
        HartFailure,
        HartSend,
        HartSuccess,
        HartWriteProtect
    }

    public enum Severity
    {
        Error,
        FatalError,
        Warning,
        Information,
        Debug,
        High
    }

    public enum SeverityLevel
    {
        Information,
        Error,
        FatalError
    }

    public enum ConnectState
    {
        Disconnected = 0,
        Connected = 1,
        OnlineDownload = 2,
        Dialup = 3
    }

    public enum ConnectionState
    {
        Disconnected = 0,
        Connected = 1
    }

    public enum DataTypeId
    {
        Integer,
        Boolean,
        Float,
        String,
        ByteArray
    }

    public enum DTGSVItemType
    {
        Parameter = 0,
        Sequence = 1
    }

    public enum SV4USER
    {
        Observer = 0,
        Operator = 1,
        Maintenance = 2,
        Specialist = 3
    }

    public enum MenuType
    {
        Connect,
        Visual,
        NonVisual
    }

    public enum DataState
    {
        DATASTATUS_NORMAL,
        DATASTATUS_VALIDDATAMODIFIED,
        DATASTATUS_INVALIDDATAMODIFIED
    }

    public enum RecSeqStatus
    {
        Success = 0,
        Failed = 1
    }

    public enum SequenceType
    {
        Write,
        Read
    }

    public static class StateInfo
    {
        /// <summary>Data being uploaded, the value not current yet. The stand-in's transfers are synchronous, so
        /// it sets this bit only on a registration's initial update, for a data-file start value while connected.</summary>
        public const int DataPut = 0x08;
        public const int Ignore = 0x10;
    }

    public enum DeviceDiagnosisStatus
    {
        NIM_OK = 0,
        NIM_FAILURE,
        FUNCTION_CHECK,
        OUT_OF_SPECIFICATION,
        MAINTENANCE_DEMANDED,
        NOT_APPLICABLE
    }
}
