namespace TellaLin.Interfaces.MailingService
{
    using System.Collections.Generic;

    using TellaLin.Dao;
    using TellaLin.Dao.Mails;

    /// <summary>
    /// The i mail server registry.
    /// </summary>
    public interface IMailServiceRegistry
    {
        /// <summary>
        /// Gets or sets a value indicating whether use custom mail template.
        /// </summary>
        bool UseCustomMailTemplate { get; set; }

        /// <summary>
        /// Gets or sets the mail template path.
        /// </summary>
        string MailTemplatePath { get; set; }

        /// <summary>
        /// Gets or sets the smpt mail server.
        /// </summary>
        string SmtpServer { get; set; }

        /// <summary>
        /// Gets or sets the smtp port.
        /// </summary>
        int SmtpPort { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether smtp authentication required.
        /// </summary>
        bool SmtpAuthenticationRequired { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether smtp is ssl required.
        /// </summary>
        bool SmtpIsSSLRequired { get; set; }

        /// <summary>
        /// Gets or sets the smtp user.
        /// </summary>
        string SmtpUser { get; set; }

        /// <summary>
        /// Gets or sets the smtp password.
        /// </summary>
        string SmtpPassword { get; set; }

        /// <summary>
        /// Gets or sets the smtp administrator mail.
        /// </summary>
        string SmtpAdministratorMail { get; set; }
    }

    /// <summary>
    /// The mailing service interface.
    /// </summary>
    public interface IMailingService
    {
        /// <summary>
        /// The send mail.
        /// </summary>
        /// <param name="connection">
        /// Datenbank Verbindung
        /// </param>
        /// <param name="subject">
        /// The subject.
        /// </param>
        /// <param name="body">
        /// The body.
        /// </param>
        /// <param name="userMailAddresses">
        /// The user mail addresses.
        /// </param>
        /// <param name="plainMailAddresses">
        /// The plain mail addresses.
        /// </param>
        /// <param name="mailAttachements">
        /// The mail attachements.
        /// </param>
        void SendMail(ITellaLinConnection connection, string subject, string body, IEnumerable<IUserMailAddress> userMailAddresses, IEnumerable<IPlainMailAddress> plainMailAddresses, IEnumerable<IMailAttachement> mailAttachements = null);

        /// <summary>
        /// The load mail template.
        /// </summary>
        /// <param name="translate">
        /// The translate.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        string LoadMailTemplate(bool translate = true);

        /// <summary>
        /// The save mail template.
        /// </summary>
        /// <param name="useCustomMailTemplate">
        /// The use custom mail template.
        /// </param>
        /// <param name="customMailTemplate">
        /// The custom mail template.
        /// </param>
        void SaveMailTemplate(bool useCustomMailTemplate, string customMailTemplate);
    }
}
