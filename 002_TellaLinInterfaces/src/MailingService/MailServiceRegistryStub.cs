/*
 * Holds mail template and SMTP settings for IMailServiceRegistry in plain auto-properties, so
 * values live only in this object's memory with no validation, lookup or storage behind them.
 */
namespace TellaLin.Interfaces.MailingService
{
    /// <summary>
    /// A stub class for the mailing context.
    /// </summary>
    public class MailServiceRegistryStub : IMailServiceRegistry
    {
        public bool UseCustomMailTemplate
        {
            get;
            set;
        }

        public string MailTemplatePath 
        {
            get; 
            set; 
        }

        public string SmtpServer 
        {
            get; 
            set;  
        }

        /// <summary>
        /// Starts at 0 until a caller assigns a port; the string settings likewise start as null
        /// and the flags as false.
        /// </summary>
        public int SmtpPort
        {
            get;
            set;
        }

        public bool SmtpAuthenticationRequired
        {
            get;
            set;
        }

        public bool SmtpIsSSLRequired
        {
            get;
            set;
        }

        public string SmtpUser
        {
            get;
            set;
        }

        public string SmtpPassword
        {
            get;
            set;
        }

        public string SmtpAdministratorMail
        {
            get;
            set;
        }
    }
}
