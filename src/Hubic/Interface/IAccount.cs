#region Usings

using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Telmeria.Hubic.Interface.Exceptions;
using Telmeria.WS.HubicType;
using HubicType = Telmeria.WS.HubicType;

#endregion

namespace Telmeria.Hubic.Interface
{
    /// <summary>
    /// Standard interface representing the backend of the program. Implementation of this interface must provide an access to the
    /// server side storage and provide a hash provider of implmentation specific data.
    /// </summary>
    public interface IAccount : IDisposable
    {
        /// <summary>
        /// Occurs when this account consumed bytes on transfers
        /// </summary>
        event EventHandler<BandwidthConsumedEventArgs> BandwidthConsumed;

        /// <summary>
        /// Optionnal cache helper
        /// </summary>
        ICacheHelper CacheHelper { get; set; }

        /// <summary>
        /// It is a fake hash which is a 128 zeros length bit array. It can be used to put dummy hash. Using
        /// this hash as arguments in limited scenarios, such as retrieving the list of differents files.
        /// This is usefull when the hash is not in need to perform the action (For insance to put a file on the server if not hash has been provided)
        /// or is not usefull to perform the request (such ass listing files).
        /// </summary>
        IHash DummyHash { get; }

        // -- << GET >>.
        /// <summary>
        /// Retrieve a file, a directory, the content of a container or a whole drive recursively. If the object is a container, no <see cref="Stream"/> should be
        /// writted.
        /// </summary>
        /// <param name="stream">Stream on which the content is written</param>
        /// <param name="source">The Storable object pointing to the file, containing a reference to a container (unless for request to whole drive), a relative path and
        /// optionally an hash</param>
        /// <param name="cancelToken">A cancellation token to provide cancellation</param>
        /// <param name="target">Optionnal data to distinguish multiple transfer</param>
        /// <returns>If the input object is a container (if the relative path is null), it returns all name of this container and its associated timestamps. Else it return null.</returns>
        IDictionary<string, string> Get(Stream stream, IStorableObject source, CancellationToken cancelToken, object target = null);

        // -- << PUT >>.
        /// <summary>
        /// Upload a file a a directory on the server, override existing file. This method also handles the creation,
        /// modification and deletion of containers.
        /// </summary>
        /// <param name="stream">Stream copy the content of the file to upload. It could be null.</param>
        /// <param name="destination">An object pointing to either :
        /// - A container, including a container name, no hash, a relative path to container equals to a null `string` witout a hash
        /// - A new file or an existing, including a container, a relative path of container name and optionnaly an hash.
        /// If the size of the file is to big, the server will only accept if a precise hash is send. </param>
        /// <param name="cancelToken">A cancellation token to provide cancellation</param>
        /// <param name="target">Optionnal data to distinguish multiple transfer</param>
        /// <param name="metadata">Optionnal metadata to asssociate with the uploaded file</param>
        void Put(Stream stream, IStorableObject destination, CancellationToken cancelToken, object target = null, IDictionary<string, string> metadata = null);

        // -- << Move >>.
        /// <summary>
        /// Copy a directory or a file remotly.
        /// </summary>
        void Copy(IStorableObject source, IStorableObject destination, CancellationToken cancelToken, IDictionary<string, string> metadata = null);

        /// <summary>
        /// Move a directory or a file remotly.
        /// </summary>
        /// <param name="source">File/directory to move.</param>
        /// <param name="destination">Target location. </param>
        /// <param name="cancelToken">A cancellation token to provide cancellation</param>
        void Move(IStorableObject source, IStorableObject destination, CancellationToken cancelToken);

        // -- << Mkdir >>
        /// <summary>
        /// Provide an ability to put on the server an emty directory tag. Containing objects are not affected.
        /// </summary>
        /// <param name="dir">Directory to create.</param>
        /// <param name="cancelToken">A cancellation token to provide cancellation</param>
        /// <param name="metadata">Optionnal metadata to asssociate with the uploaded file</param>
        void Mkdir(IStorableObject dir, CancellationToken cancelToken, IDictionary<string, string> metadata = null);

        // -- << DELETE >>.
        /// <summary>
        /// Delete either a container or a file. If it is a file, all previous version are removed.
        /// </summary>
        /// <param name="obj">Storable object respesenting the obkect to delete</param>
        /// <param name="cancelToken">A cancellation token to provide cancellation</param>
        /// <remarks>If a container contain sub dircotories with other containing files which are not visible using <code>Get(null, gfe)</code>, those directory won't be deleted.</remarks>
        void Delete(IStorableObject obj, CancellationToken cancelToken);

        // -- << LIST >>.
        /// <summary>
        /// List files and subdirectories.
        /// </summary>
        /// <param name="prefix">The prefix to match with the given files</param>
        /// <param name="cancelToken">A cancellation token to provide cancellation</param>
        /// <param name="recursive">Does it list files inside sub directories.</param>
        /// <param name="excludeFilter">A function matching the relative path of exsting cloud files against a pattern and
        /// choose not list the file if the file match the patten and the function returns true.</param>
        /// <returns>Enumeration of all cloud altest <see cref="StorableObjectDescriptor"/></returns>
        IEnumerable<IStorableObject> List(IStorableObject prefix, CancellationToken cancelToken, bool recursive = true, Func<string, bool> excludeFilter = null);
        /// <summary>
        /// This overload takes the cache helper per call instead of using the account's CacheHelper
        /// property. Its defaults match the other overload.
        /// </summary>
        IEnumerable<IStorableObject> List(IStorableObject prefix, CancellationToken cancelToken, ICacheHelper helper, bool recursive = true, Func<string, bool> excludeFilter = null);

        /// <summary>
        /// Looks up a single object. The returned descriptor is what the implementation reports,
        /// not the input. The optional metadata dictionary is passed in by the caller, and whether
        /// it gets filled depends on the implementation.
        /// </summary>
        IStorableObject Exists(IStorableObject obj, CancellationToken cancelToken, IDictionary<string,string> metadata = null);

        /// <summary>
        /// List container which are attached to this account.
        /// </summary>
        /// <param name="cancelToken">A cancellation token to provide cancellation</param>
        /// <returns>An enumeration of containers</returns>
        IEnumerable<IContainer> Containers(CancellationToken cancelToken);
        /// <summary>
        /// Creates a container, with optional metadata. StorageError holds ContainerAlreadyExists
        /// for the case where the name is already taken.
        /// </summary>
        void CreateContainer(IContainer cont, CancellationToken cancelToken, IDictionary<string, string> metadata = null);
        /// <summary>
        /// Deletes a container. StorageError holds ContanierNotEmpty for a container that still has
        /// objects and ContainerMissing for an unknown name.
        /// </summary>
        void DeleteContainer(IContainer cont, CancellationToken cancelToken);
        /// <summary>
        /// Returns the file count and bytes used for a single container.
        /// </summary>
        ContainerStatistics GetContainerStatistics(IContainer container, CancellationToken cancelToken);
        /// <summary>
        /// When useCache is true, the implementation may answer from cached values, so recent
        /// changes may not appear. Pass false to force a fresh read.
        /// </summary>
        IDictionary<string, string> Metadata(IContainer container, CancellationToken cancelToken, bool useCache = true);
        /// <summary>
        /// Adds the given entries to the container's metadata. For example, SYNCFOLDER_PATH and the
        /// last-sync key from Backend are stored this way.
        /// </summary>
        void AddContainerMetadata(IContainer container, CancellationToken cancelToken, IDictionary<string, string> metadata);

        // -=-= << Hash >>  -=-=-
        /// <summary>
        /// Compute an hash of the stream.
        /// </summary>
        /// <param name="reference">
        /// The host of this function may call it iteratively with diferent stream, the same reference
        /// object should be associated with each calls.
        /// </param>
        /// <param name="input">The <see cref="Stream"/> to compute the hash over.</param>
        /// <param name="cancelToken">A cancellation token to provide cancellation</param>
        /// <returns>The computed hash</returns>
        IHash ComputeHash(IStorableObject reference, Stream input, CancellationToken cancelToken);

        /// <summary>
        /// Recover an hash from its byte array representation.
        /// </summary>
        /// <param name="serialized">The byte representation of the desired hash.</param>
        IHash DeserializeHash(byte[] serialized);

        /// <summary>
        /// Retrieve the list of all publications done by the users. This list is loaded synchronously and not in a Task.
        /// </summary>
        /// <returns>An enumeration of publications</returns>
        IEnumerable<IPublishUrl> GetAllPublications();

        /// <summary>
        /// Publish an <see cref="IStorableObject"/>.
        /// </summary>
        /// <param name="obj">The storable object to publish</param>
        /// <param name="comment">A comment associated to the publication</param>
        /// <returns>Object describe publications created by the API backend. This object will be required to
        /// remove or modify a given publication</returns>
        IPublishUrl Publish(IStorableObject obj, string comment);

        /// <summary>
        /// Unpublish either a file or a directory. If the directory was not published but subdirectories were published in order to
        /// allow publishing them togerther, no the commant has no effect and no error is thrown.
        /// </summary>
        /// <param name="obj">The object to unpublish</param>
        void Unpublish(IStorableObject obj);

        /// <summary>
        /// Re send the activation email to the account associated mail address.
        /// </summary>
        void ResendActicationEmail();


        /// <summary>
        /// Get the url of the upgrade page for this account in the browser.
        /// </summary>
        string UpgradeUrl { get; }

        /// <summary>
        /// Url of the account
        /// </summary>
        string WebAppUrl { get; }

        /// <summary>
        /// Returns bytes used and quota for the whole account. Unlike the bandwidth counters, this
        /// is queried on demand and is not reset.
        /// </summary>
        AccountStatistics GetAccountStatistics(CancellationToken cancelToken);

        /// <summary>
        /// Number of bytes that were uploaded since the last property value change. They are automatically reset to 0
        /// if the
        /// the value is set manually.
        /// </summary>
        long UploadBandwidth { get; set; }

        /// <summary>
        /// Number of bytes that were downloaded since the last property value change. They are automatically reset to 0
        /// if the
        /// the value is set manually.
        /// </summary>
        long DownloadBandwidth { get; set; }
    }
}
