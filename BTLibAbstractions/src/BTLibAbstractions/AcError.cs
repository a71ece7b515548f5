namespace BTLibAbstractions
{
    /// <summary>
    /// Error handed to every Failed callback: a code to branch on and a message for the log.
    /// </summary>
    public class AcError
    {
        /// <summary>
        /// Spellings are kept as the callers use them.
        /// </summary>
        public enum Code
        {
            None,
            GENERAL_ERROR,
            GENERIC_ERROR,
            UNKNOWN_ERROR,
            Unkown,
            INTERNAL_ERROR,
            IllegalState,
            NOT_INITIALIZED,
            TIMEOUT,
            RPC_ERROR,
            NetworkError,
            Unavailable,
            CONNECT,
            NOT_CONNETED,
            DeviceNotConnected,
            DISCONNECTED,
            CONNECTION_LOST,
            CONNECTION_ERROR_NO_SERVICE_FOUND,
            DEVICE_NOT_FOUND,
            DEVICE_DID_NOT_RESPOND,
            NEED_GATEWAY_MODE,
            FIX_NODE_ADDRESS_FAILED,
            BT_NOT_CONNECTED,
            BT_DEVICE_NOT_FOUND,
            BT_ALLREADY_CONNECTED,
            ZIP_EXTRACTION_FAILED,
            APP_DATA_UNZIP_ERROR,
            APP_DATA_SYNC_ERROR
        }

        public AcError(Code code, string message)
        {
            ErrorCode = code;
            Message = message;
        }

        public Code ErrorCode { get; private set; }

        public string Message { get; private set; }

        public override string ToString()
        {
            return ErrorCode + ": " + Message;
        }
    }
}
