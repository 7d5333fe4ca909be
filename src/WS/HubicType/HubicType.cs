/*
 * Read-only data shapes for the web service, spread over several namespaces: enums whose
 * EnumMember attributes give the lowercase text for each member, and interfaces that expose only
 * getters. Some types nest inside others: IHubicFullStruct holds an ICredentialsStruct,
 * INewHubicStruct holds an ISessionWithToken that wraps an ISession, and ICommandStatus holds a
 * list of ITaskStruct. IAccountHandler and IAccount use several of these types as parameters and
 * results.
 */
using System;
using System.Collections.Generic;

namespace Telmeria.WS.HubicType
{
    /// <summary>
    /// IUserData.LegalForm is nullable, so a missing legal form stays apart from every member
    /// listed here.
    /// </summary>
    public enum LegalFormEnum
    {
        [System.Runtime.Serialization.EnumMember(Value = "individual")]
        Individual,
        [System.Runtime.Serialization.EnumMember(Value = "corporation")]
        Corporation,
        [System.Runtime.Serialization.EnumMember(Value = "association")]
        Association,
        [System.Runtime.Serialization.EnumMember(Value = "other")]
        Other,
    }

    /// <summary>
    /// Passed to IAccountHandler.UpgradeAccount as the user's billing and contact details; every
    /// member is a getter.
    /// </summary>
    public interface IUserData
    {
        System.Nullable<LegalFormEnum> LegalForm { get; }
        string Address { get; }
        string Organisation { get; }
        string CountryCode { get; }
        string City { get; }
        string Phone { get; }
        string Zip { get; }
        string Name { get; }
        string Vat { get; }
        string Firstname { get; }
        string Language { get; }
        string Email { get; }
    }

    public enum HubicFeatureEnum
    {
        [System.Runtime.Serialization.EnumMember(Value = "publication")]
        Publication,
    }

    /// <summary>
    /// C# identifiers cannot begin with a digit, so the size offers carry a leading underscore, and
    /// the EnumMember value holds the real text: _25g stands for "25g" and _1024g for "1024g".
    /// </summary>
    public enum HubicOfferEnum
    {
        [System.Runtime.Serialization.EnumMember(Value = "cloudnas")]
        Cloudnas,
        [System.Runtime.Serialization.EnumMember(Value = "start")]
        Start,
        [System.Runtime.Serialization.EnumMember(Value = "perso")]
        Perso,
        [System.Runtime.Serialization.EnumMember(Value = "premium")]
        Premium,
        [System.Runtime.Serialization.EnumMember(Value = "team")]
        Team,
        [System.Runtime.Serialization.EnumMember(Value = "25g")]
        _25g,
        [System.Runtime.Serialization.EnumMember(Value = "100g")]
        _100g,
        [System.Runtime.Serialization.EnumMember(Value = "500g")]
        _500g,
        [System.Runtime.Serialization.EnumMember(Value = "1024g")]
        _1024g,
    }

    /// <summary>
    /// Used as the Status of both IHubicStruct and IHubicFullStruct.
    /// </summary>
    public enum HubicStatusEnum
    {
        [System.Runtime.Serialization.EnumMember(Value = "ok")]
        Ok,
        [System.Runtime.Serialization.EnumMember(Value = "suspended")]
        Suspended,
        [System.Runtime.Serialization.EnumMember(Value = "error")]
        Error,
        [System.Runtime.Serialization.EnumMember(Value = "closed")]
        Closed,
        [System.Runtime.Serialization.EnumMember(Value = "pending")]
        Pending,
        [System.Runtime.Serialization.EnumMember(Value = "upgrading")]
        Upgrading,
    }

    /// <summary>
    /// Non-nullable in IPublishUrl.Mode, but nullable in IPublicationParameters.Privileges, where a
    /// request may leave it unset.
    /// </summary>
    public enum PublishModeEnum
    {
        [System.Runtime.Serialization.EnumMember(Value = "ro")]
        Ro,
        [System.Runtime.Serialization.EnumMember(Value = "rw")]
        Rw,
    }

    public enum ResourceTypeEnum
    {
        [System.Runtime.Serialization.EnumMember(Value = "file")]
        File,
        [System.Runtime.Serialization.EnumMember(Value = "dir")]
        Dir,
    }

    public enum MigrationStatusEnum
    {
        [System.Runtime.Serialization.EnumMember(Value = "todo")]
        Todo,
        [System.Runtime.Serialization.EnumMember(Value = "doing")]
        Doing,
        [System.Runtime.Serialization.EnumMember(Value = "done")]
        Done,
        [System.Runtime.Serialization.EnumMember(Value = "error")]
        Error,
        [System.Runtime.Serialization.EnumMember(Value = "cancelled")]
        Cancelled,
    }

    public interface ICredentialsStruct
    {
        string Username { get; }
        string Secret { get; }
    }

    /// <summary>
    /// IAccountHandler.GetHubicAgreements returns a list of these, one per agreement to show before
    /// an upgrade or order.
    /// </summary>
    public interface IContract
    {
        string NormalFileName { get; }
        string Name { get; }
        string Url { get; }
        string Text { get; }
        DateTime PublishDate { get; }
        string Version { get; }
    }

    /// <summary>
    /// Shares Status, Name, Offer, CreationDate and Id with IHubicFullStruct; InfraVersion is a
    /// nullable long here, while IHubicFullStruct.Version is a plain long.
    /// </summary>
    public interface IHubicStruct
    {
        HubicStatusEnum Status { get; }
        string Name { get; }
        HubicOfferEnum Offer { get; }
        string Nic { get; }
        long? InfraVersion { get; }
        System.DateTime? CreationDate { get; }
        string Id { get; }
    }

    public interface IHubicFullStruct
    {
        //Standard fields
        HubicStatusEnum Status { get; }
        string Domain { get; }
        /// <summary>
        /// Used and Quota are strings here, unlike the long members of IQuotaStruct, so using them
        /// as numbers needs a conversion.
        /// </summary>
        string Used { get; }
        string Name { get; }
        System.DateTime? LastConnectionDate { get; }
        HubicOfferEnum Offer { get; }
        string Url { get; }
        string Quota { get; }
        string Email { get; }
        System.Collections.Generic.List<HubicFeatureEnum> ActivatedFeatures { get; }
        long Version { get; }
        System.DateTime? ExpirationDate { get; }
        /// <summary>
        /// Nests the account's username and secret pair.
        /// </summary>
        ICredentialsStruct Credentials { get; }
        System.DateTime? CreationDate { get; }
        string Id { get; }
    }

    public interface INewHubicStruct
    {
        /// <summary>
        /// Links the newly created account id to the session and token opened for it.
        /// </summary>
        Telmeria.WS.SessionType.ISessionWithToken Session { get; }
        string HubicId { get; }
    }

    /// <summary>
    /// IAccountHandler.UpgradeAccount returns this type; all prices and the VAT are strings, and
    /// the price with VAT has its own member beside TotalPrice.
    /// </summary>
    public interface IOrderStruct
    {
        long OrderId { get; }
        string TotalPrice { get; }
        string OrderUrl { get; }
        string TotalPriceWithVat { get; }
        string OrderPassword { get; }
        string Vat { get; }
    }

    public interface IPublicationInformations
    {
        string Owner { get; }
        string Comment { get; }
        string Id { get; }
        DateTime ExpirationDate { get; }
    }

    /// <summary>
    /// Both Privileges and Delay are nullable, so a request can leave them unset, while
    /// FileResourceType must always hold a member.
    /// </summary>
    public interface IPublicationParameters
    {
        string Language { get; }
        PublishModeEnum? Privileges { get; }
        string Message { get; }
        string Method { get; }
        long? Delay { get; }
        ResourceTypeEnum FileResourceType { get; }
        List<string> Emails { get; }
    }

    /// <summary>
    /// IAccount.Publish and GetAllPublications return this type; Mode reuses PublishModeEnum.
    /// </summary>
    public interface IPublishUrl
    {
        string ContainerName { get; }
        string FileResource { get; }
        string DirectUrl { get; }
        PublishModeEnum Mode { get; }
        string IndirectUrl { get; }
        string Message { get; }
        DateTime CreationDate { get; }
        DateTime ExpirationDate { get; }
    }

    /// <summary>
    /// Both values are longs, in the same units that the account statistics hold in bytes.
    /// </summary>
    public interface IQuotaStruct
    {
        long Used { get; }
        long Quota { get; }
    }
}

namespace Telmeria.WS.ApplicationsType
{
    /// <summary>
    /// IAccountHandler.GetGreetings returns this type for a given culture; its flags and message
    /// drive what the account area shows.
    /// </summary>
    public interface IGreeting
    {
        bool UpgradeNeeded { get; }
        bool TrackingEnable { get; }
        bool CanContinue { get; }
        bool RatingEnable { get; }
        string FlashMessage { get; }
        string UpgradeLink { get; }
    }
}

namespace Telmeria.WS.TelmeriaGenericType
{
    public enum CommandStatusEnum
    {
        [System.Runtime.Serialization.EnumMember(Value = "done")]
        Done,
        [System.Runtime.Serialization.EnumMember(Value = "pending")]
        Pending,
        [System.Runtime.Serialization.EnumMember(Value = "scheduled")]
        Scheduled,
        [System.Runtime.Serialization.EnumMember(Value = "cancelled")]
        Cancelled,
    }

    /// <summary>
    /// Tasks lists each ITaskStruct that the command spawned; its Id is nullable.
    /// </summary>
    public interface ICommandStatus
    {
        CommandStatusEnum Status { get; }
        string Comment { get; }
        List<ITaskStruct> Tasks { get; }
    }

    public interface ITaskStruct
    {
        string Namespace { get; }
        long? Id { get; }
    }
}

namespace Telmeria.WS.TelmeriaCoreType
{
    /// <summary>
    /// Every member is a string except CreationDate, a non-nullable DateTime; Legalform is free
    /// text, not a LegalFormEnum.
    /// </summary>
    public interface INichandle
    {
        string City { get; }
        string Fax { get; }
        string Zip { get; }
        string Name { get; }
        string Firstname { get; }
        string Area { get; }
        string Country { get; }
        string Organisation { get; }
        string Phone { get; }
        string Email { get; }
        string Legalform { get; }
        string Language { get; }
        string State { get; }
        string CustomerZone { get; }
        string Address { get; }
        System.DateTime CreationDate { get; }
        string Id { get; }
        string Vat { get; }
    }
}

namespace Telmeria.WS.SessionType
{
    public enum PasswordTypeEnum
    {
        [System.Runtime.Serialization.EnumMember(Value = "manager")]
        Manager,
        [System.Runtime.Serialization.EnumMember(Value = "soap")]
        Soap,
        [System.Runtime.Serialization.EnumMember(Value = "hubic")]
        Hubic,
    }

    /// <summary>
    /// Pairs the token string with the session details that it belongs to.
    /// </summary>
    public interface ISessionWithToken
    {
        string Token { get; }
        ISession Session { get; }
    }

    public interface ISession
    {
        System.DateTime StartDate { get; }
        string Login { get; }
        string Id { get; }
        string Language { get; }
        string BillingCountry { get; }
    }
}
