#region Usings

using System;
using System.Net.Sockets;
using Telmeria.Hubic.Interface.Constant;
using Telmeria.WS;

#endregion

#region Using alias

using HubicType = Telmeria.WS.HubicType;

#endregion

namespace Telmeria.Hubic.Interface.Exceptions
{
    /// <summary>
    /// Base class for the exceptions handled by the <see cref="IAccount"/> methods.
    /// </summary>
    [Serializable]
    public abstract class HubicException : Exception
    {
        /// <summary>
        /// Message to display in place of <see cref="Exception.Message"/> if it exist, else null.
        /// </summary>
        public readonly string LocalizedMessage;

        /// <summary>
        /// LocalizedMessage may be null, and callers then fall back to Message.
        /// </summary>
        public HubicException(string message, string localizedMessage, Exception innerException)
            : base(message, innerException)
        {
            LocalizedMessage = localizedMessage;
        }        
    }

    /// <summary>
    /// Base class for exceptions which may appear when using a <see cref="IAccountHandler"/> implementation.
    /// </summary>
    [Serializable]
    public class LoginException : HubicException
    {
        /// <summary>
        /// Only the message is required; the localized text and inner exception default to null.
        /// </summary>
        public LoginException(string message, string localizedMessage = null, Exception inner = null)
            : base(message, localizedMessage, inner)
        {
        }
    }


    /// <summary>
    /// Base class for exceptions which may raise in Account methos and which were not caused by internal problem in the API or the client app
    /// such as connection or required field. 
    /// </summary>
    [Serializable]
    public class UnrecoverableError : HubicException
    {
        /// <summary>
        /// Only the message is required; the localized text and inner exception default to null.
        /// </summary>
        public UnrecoverableError(string message, string localizedMessage = null, Exception inner = null)
            : base(message, localizedMessage, inner)
        {
        }

        /// <summary>
        /// Wraps another HubicException, keeping its message and localized message and setting it
        /// as the inner exception. A null inner throws a NullReferenceException here.
        /// </summary>
        public UnrecoverableError(HubicException inner)
            : base(inner.Message, inner.LocalizedMessage, inner)
        {
        }       
    }

    /// <summary>
    /// Base class for network errors in a context where no recovery is possible.
    /// </summary>
    [Serializable]
    public class NetworkError : HubicException
    {
        /// <summary>
        /// Only the message is required; the localized text and inner exception default to null.
        /// </summary>
        public NetworkError(string message, string localizedMessage = null, Exception inner = null)
            : base(message, localizedMessage, inner)
        {
        }

        /// <summary>
        /// Standard connection error when timeout.
        /// </summary>
        public static NetworkError TimeoutError = new NetworkError("Timeout!");
    }

    /// <summary>
    /// Errors raised by the server during methods dealing with storable objects.
    /// </summary>
    [Serializable]
    public class StorageError : HubicException
    {
        /// <summary>
        /// The static instances below are shared, so throwing the same object again resets its
        /// stack trace and every throw site shares one instance.
        /// </summary>
        public StorageError(string message, string localizedMessage = null, Exception inner = null)
            : base(message, localizedMessage, inner)
        {
        }

        /// <summary>
        /// The given hash does not match the file the hash is computed over.
        /// </summary>
        public static readonly StorageError HashCheckFailed = new StorageError("Hash check failed.");

        /// <summary>
        /// The size field of the input <see cref="IStorableObject"/> were incorrect or set to -1.
        /// </summary>
        public static readonly StorageError IncorrectSize = new StorageError("The size of the descriptor was not set or not correct.");

        /// <summary>
        /// All avaiable storage quota were filled by the user.
        /// </summary>
        public static readonly StorageError QuotaExceeded = new StorageError("The allowed storage quota has been exceeded");

        /// <summary>
        /// A container with the same name already exists.
        /// </summary>
        public static readonly StorageError ContainerAlreadyExists = new StorageError("This container already exists");

        /// <summary>
        /// The given name does not match an existing container.
        /// </summary>
        public static readonly StorageError ContainerMissing = new StorageError("The container does not exists");

        /// <summary>
        /// The container is not empty. You must empty it before deleting it.
        /// </summary>
        public static readonly StorageError ContanierNotEmpty = new StorageError("The container is not empty");

        /// <summary>
        /// The requested object doest not exists.
        /// </summary>
        public static readonly StorageError FileNotFound = new StorageError("The file was not found on server");
    }
}
