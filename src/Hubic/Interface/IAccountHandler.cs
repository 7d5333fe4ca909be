using System;
using System.Collections.Generic;
using System.Globalization;
using Telmeria.WS;
using Telmeria.WS.ApplicationsType;
using HubicType = Telmeria.WS.HubicType;
using Telmeria.Hubic.Interface.Exceptions;
using Telmeria.WS.TelmeriaGenericType;

namespace Telmeria.Hubic.Interface
{
    /// <summary>
    /// Entry point for login, account creation and account services. Connect reports login failures
    /// as LoginException.
    /// </summary>
    public interface IAccountHandler 
    {
        /// <summary>
        /// Handle an hubic account according to the given hubic account id, either a <see cref="IAccount"/> which provide
        /// the implementation of backend descriptroesd in <see cref="IAccount"/>.
        /// </summary>
        /// <param name="login">The username (or email) to use to log into the account</param>
        /// <param name="password">The password of the account</param>
        /// <returns>A backend representing the user account</returns>
        /// <exception cref="LoginException">If an error occured when trying to log into the account</exception>
        IAccount Connect(string login, string password);

        /// <summary>
        /// Creates an account.
        /// </summary>
        /// <param name="email">Email of the account</param>
        /// <param name="name">Name of the user</param>
        /// <param name="surname">Surname of the user</param>
        /// <param name="password">The password of the account</param>
        /// <param name="country">Contry associated with the account</param>
        /// <param name="language">Language of the associated with the hubic account.</param>
        IAccount CreateAccount(string email, string name, string surname, string password, RegionInfo country, CultureInfo language);

        /// <summary>
        /// Used by the user to upgrade the account to another plan.
        /// </summary>
        /// <param name="offer">Offer he wants to upgrade to</param>
        /// <param name="userData">Information about about the user</param>
        HubicType.IOrderStruct UpgradeAccount(HubicType.HubicOfferEnum offer, WS.HubicType.IUserData userData);

        /// <summary>
        /// Generate and send to the account associated email a password recovery mail.
        /// This static email does not require Hubic user id.
        /// </summary>
        /// <param name="email">Email used by the account</param>
        void RecoverPasswordFromEmail(string email);

        /// <summary>
        /// Retrieve the acceptation agreement which are required to be shown to user before he proceeds with an upgrade or a subscribtion
        /// order of an complementary account.
        /// </summary>
        /// <param name="country">Country associated with the account</param>
        IList<HubicType.IContract> GetHubicAgreements(RegionInfo country);

        /// <summary>
        /// Retrieve a greeting message meant to be displayed in the account area.
        /// </summary>
        /// <param name="culture">The culture associated with the language that to show in the interface</param>
        IGreeting GetGreetings(CultureInfo culture);

        /// <summary>
        /// Url of a swf animation to display in de backend if it exist.
        /// </summary>
        System.Uri GetSlideshowUrl(CultureInfo culture);

        /// <summary>
        /// All values are passed as plain strings, and the interface does not check or validate any
        /// of them.
        /// </summary>
        void ReportBug(string platform, string customerUuid, string applicationName, string applicationVersion, string session, 
            string reference, string reportType, string report, string customerComment);
    }
}
