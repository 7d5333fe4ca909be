namespace Telmeria.WS
{
    /// <summary>
    /// Available return codes for the web services.
    /// </summary>
    public enum WebserviceStatus
    {
        /// <summary>
        /// The service perform the required action or gave you the requested data
        /// </summary>
        SUCCESS = 100,

        /// <summary>
        /// Not enough argument were passed, or one of them was an empty string
        /// </summary>
        MISSING_PARAMETERS = 201,

        /// <summary>
        /// At least one argument has not the correct format
        /// </summary>
        INVALID_PARAMETERS = 202,

        /// <summary>
        /// The combination of the arguments is inconsistent
        /// </summary>
        INCOMPATIBLE_PARAMETERS = 203,

        /// <summary>
        /// This result contains no data
        /// </summary>
        NOT_FOUND = 210,

        /// <summary>
        /// This object already exists
        /// </summary>
        ALREADY_EXISTS = 211,

        /// <summary>
        /// Your request doesn't change anything
        /// </summary>
        NO_CHANGE = 212,

        /// <summary>
        /// Result could not be uniquely identified
        /// </summary>
        NOT_UNIQUE = 213,

        /// <summary>
        /// Too many changes have been requested
        /// </summary>
        TOO_MANY_CHANGES = 214,

        /// <summary>
        /// Your request has been registered but no action has been executed yet
        /// </summary>
        ACTION_PENDING = 220,

        /// <summary>
        /// This service is currently switched off
        /// </summary>
        FUNCTION_DISABLED = 230,

        /// <summary>
        /// Your request is still being processed by the service. There is nothing for you to worry, results
        /// should be delivered within 24 hours
        /// </summary>
        ACTION_IN_PROGRESS = 240,

        /// <summary>
        /// The requested action may not be performed at the moment
        /// </summary>
        ACTION_IMPOSSIBLE = 241,

        /// <summary>
        /// Your request has already been processed
        /// </summary>
        ACTION_ALREADY_DONE = 242,

        /// <summary>
        /// This object does not provide such service
        /// </summary>
        NOT_IMPLEMENTED = 250,

        /// <summary>
        /// Use of this service is deprecated
        /// </summary>
        DEPRECATED = 251,

        /// <summary>
        /// The service is not available, please try again later
        /// </summary>
        UNAVAILABLE = 252,

        /// <summary>
        /// There has been no answer within the default timeout
        /// </summary>
        NO_ANSWER = 266,

        /// <summary>
        /// Your session has expired
        /// </summary>
        SESSION_EXPIRED = 301,

        /// <summary>
        /// Can't find sessionId
        /// </summary>
        SESSION_NOT_FOUND = 302,

        /// <summary>
        /// Your session has been corrupted. If this happens again, log out and include a sessionId for better debugs.
        /// </summary>
        SESSION_CORRUPTED = 303,

        /// <summary>
        /// There are too many sessions opened for your login
        /// </summary>
        TOO_MANY_SESSIONS = 304,

        /// <summary>
        /// The login or the password you provided do not match
        /// </summary>
        LOGIN_FAILED = 310,

        /// <summary>
        /// The IP from which the query comes isn't the same that the one from which you did login. You should disable
        /// it with login_logout filter after login
        /// </summary>
        IP_SECURITY_ERROR = 320,

        /// <summary>
        /// You do not have the rights to perform this operation
        /// </summary>
        PERMISSION_DENIED = 401,

        /// <summary>
        /// You do not have sufficient rights according to current role for this operation
        /// </summary>
        INSUFFICIENT_RIGHTS = 402,

        /// <summary>
        /// The current session has been opened from a read only credentials, you can not perform this operation
        /// </summary>
        READONLY_SESSION = 403,

        /// <summary>
        /// The condition to perform this action are not met
        /// </summary>
        OFFER_UPGRADE_NEEDED = 410,

        /// <summary>
        /// This action requires to pass an order
        /// </summary>
        ORDER_REQUIRED = 430,

        /// <summary>
        /// At least one association is incompatible with the current ordering cart. Please check [order/cart/{id}/association]
        /// result and remove the incompatible association.
        /// </summary>
        ASSOCIATION_INCOMPATIBLE = 431,

        /// <summary>
        /// At least one agreement is required before to continue the order process. Please check [order/cart/{id}/agreement] 
        /// result and use [order/cart/{id}/agreement/] calls to list unvalidated agreements and agree terms.
        /// </summary>
        AGREEMENT_REQUIRED = 432,

        /// <summary>
        /// There is no missing information but the order account is too low to continue the order checkout. 
        /// Please go to the ordering cart and pay or deposit some money.
        /// </summary>
        ACCOUNT_TOO_LOW = 433,

        /// <summary>
        /// Unable to perform actions due to insufficient space available
        /// </summary>
        QUOTA_REACHED = 451,

        /// <summary>
        /// This operation requires a new security check
        /// </summary>
        SECURITY_WARNING = 460,

        /// <summary>
        /// Same as SECURITY_WARNING
        /// </summary>
        SECURITYWARNING = 460,

        /// <summary>
        /// This operation is forbidden
        /// </summary>
        FORBIDDEN = 461,

        /// <summary>
        /// checksum verification failed on your request
        /// </summary>
        INTEGRITY_CHECK_FAILURE = 499,

        /// <summary>
        /// The application has thrown an exception (it has been logged - do not submit request)
        /// </summary>
        INTERNAL_ERROR = 500,

        /// <summary>
        /// Backend database error (please notify an administrator if it persists)
        /// </summary>
        DATABASE_ERROR = 501,

        /// <summary>
        /// A connection failure occurred (still unsure whether the actions has been done or not) please check the
        /// current state before submitting the action again
        /// </summary>
        CONNECTION_CLOSED = 510,

        /// <summary>
        /// A connection failure occurred (actions has not been runned)
        /// </summary>
        CONNECTION_FAILED = 511,

        /// <summary>
        /// A connection timeout occurred (actions has not been runned)
        /// </summary>
        CONNECTION_TIMEOUT = 512,

        /// <summary>
        /// Unexpected error
        /// </summary>
        PROTOCOL_ERROR = 520,

        /// <summary>
        /// No start response or request ack received within the allowed time (still unsure whether the actions has been done or not)
        /// please check the current state before submitting the action again
        /// </summary>
        MESSAGE_TIMEOUT = 521,

        /// <summary>
        /// Operation timed-out (still unsure whether the actions has been done or not)
        /// </summary>
        TIMEOUT = 530,

        /// <summary>
        /// Possible consistency problem: the actions has not been canceled but could not been confirmed, retrieved pairs could not be linked using 864e5 millis
        /// delay check if it a really matter or not and do an incident report
        /// </summary>
        SERVER_CONSISTENCY_ERROR = 560,

        /// <summary>
        /// Couldn't read cache data
        /// </summary>
        CACHE_READ_ERROR = 551,

        /// <summary>
        /// Couldn't write cache data
        /// </summary>
        CACHE_WRITE_ERROR = 552,

        /// <summary>
        /// The code of the called function is invalid (maybe old or incorrect)
        /// </summary>
        INVALID_CODE = 601,

        /// <summary>
        /// Your input look like code injection, your call is blocked by the firewall
        /// </summary>
        CODE_INJECTION = 602,

        /// <summary>
        /// Cannot accept request due to current state of resouce
        /// </summary>
        INCOMPATIBLE_STATE = 701,

        /// <summary>
        /// This function does not exist for such object, please review the available functions
        /// </summary>
        NOT_SUPPORTED_FOR_THIS_OBJECT = 702,

        /// <summary>
        /// Incompatiable object use
        /// </summary>
        OBJECT_INCOMPATIBLE = 703,

        /// <summary>
        /// A blocking operation is currently performed
        /// </summary>
        BLOCKING_OPERATION = 704,

        /// <summary>
        /// There's no more data to treat
        /// </summary>
        NO_MORE_DATA_TO_TREAT = 705,

        /// <summary>
        /// Unable to edit list: an operation is pending or in progress
        /// </summary>
        UNABLE_TO_LOCK = 706,

        /// <summary>
        /// You are not allowed to perform an action when another session is already opened
        /// </summary>
        LOCKED_BY_ANOTHER = 710,

        /// <summary>
        /// Your session would lock another customer's one
        /// </summary>
        LOCKED_BY_CUSTOMER = 711,

        /// <summary>
        /// List have been modified, you should refresh
        /// </summary>
        OUT_OF_SYNC = 720
    }
}
