#region Usings

using System;
using System.Security.Cryptography;
using System.Text;
using Telmeria.Hubic.Interface;
using Telmeria.Hubic.Interface.Constant;
using Telmeria.Hubic.Interface.Exceptions;
using Telmeria.Hubic.Sync.Library.Interface.Constant;
using Telmeria.WS;

#endregion

namespace Example
{
    /// <summary>
    /// The caller's container: only its name.
    /// </summary>
    public class Container : IContainer
    {
        /// <summary>
        /// Creates a container of the given name.
        /// </summary>
        public Container(string name)
        {
            Name = name;
        }

        /// <summary>
        /// Name of this container.
        /// </summary>
        public string Name { get; private set; }
    }

    /// <summary>
    /// The caller's hash: the MD5 of a content and the size of that content.
    /// </summary>
    public class Hash : IHash
    {
        private readonly byte[] value;

        /// <summary>
        /// Computes the hash of the given content.
        /// </summary>
        public Hash(byte[] content)
        {
            value = MD5.HashData(content);
            Size = content.Length;
        }

        /// <summary>
        /// Size of the object over which the hash was computed.
        /// </summary>
        public long Size { get; private set; }

        /// <summary>
        /// Serialize the hash
        /// </summary>
        public byte[] Serialize()
        {
            return (byte[])value.Clone();
        }
    }

    /// <summary>
    /// Describes a folder and a file, then shows the constants and errors of the library.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Entry point of the example.
        /// </summary>
        public static void Main()
        {
            IContainer container = new Container(Backend.DEFAULT_CONTAINER_NAME);
            byte[] content = Encoding.UTF8.GetBytes("Hello");
            IStorableObject folder = new StorableObjectDescriptor(container, "docs", true);
            IStorableObject file = new StorableObjectDescriptor(container, "docs/hello.txt", false, new Hash(content), content.Length, "text/plain");
            IStorableObject unknown = new StorableObjectDescriptor(container, "docs/unknown.bin");

            Console.WriteLine("Folder: " + folder.GetFullPath());
            Console.WriteLine("File: " + file.GetFullPath());
            Console.WriteLine("Folder is parent of file: " + folder.IsParentOf(file));
            Console.WriteLine("File is complete: " + file.IsComplete());
            Console.WriteLine("File without hash and size is complete: " + unknown.IsComplete());
            Console.WriteLine("Last-sync key: " + Backend.SYNCFOLDER_LASTSYNC);
            Console.WriteLine("Configuration folder: " + Miscellaneous.CONF_DIRECTORY);
            Console.WriteLine("Error: " + new UnrecoverableError(StorageError.QuotaExceeded).Message);
            Console.WriteLine("Web service error: " + new WebServiceException(WebserviceStatus.QUOTA_REACHED, "Upload refused"));
        }
    }
}
