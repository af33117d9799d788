/*
 * Bundles mail delivery settings as a data contract. It holds the MailClientType to use, SMTP and
 * Exchange addresses, the ExchangeServerVersion, user name and password, port, SSL, sender address
 * and three bool options. The SMTP address and the Exchange address with its version are carried
 * side by side. The DTO does not choose between them; it only carries DefaultMailClient for the
 * reader to act on.
 */
using Dorlevel.Framework.Mail.Clients;
using Dorlevel.Framework.Mail.Common;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [DataContract]
    [ComVisible(false)]
    public class MailSettingsDTO
    {
        /// <summary>
        /// Enum members go over the wire by member name. A MailClientType or ExchangeServerVersion
        /// value the receiving side does not define makes deserialization fail.
        /// </summary>
        MailClientType defaultMailClient;
        [DataMember]
        public MailClientType DefaultMailClient
        {
            get { return defaultMailClient; }
            set { defaultMailClient = value; }
        }

        string mailSmtpAddr;
        [DataMember]
        public string MailSmtpAddr
        {
            get { return mailSmtpAddr; }
            set { mailSmtpAddr = value; }
        }

        string mailExchAddr;
        [DataMember]
        public string MailExchAddr
        {
            get { return mailExchAddr; }
            set { mailExchAddr = value; }
        }

        ExchangeServerVersion mailExchVer;
        [DataMember]
        public ExchangeServerVersion MailExchVer
        {
            get { return mailExchVer; }
            set { mailExchVer = value; }
        }

        string mailUserName;
        [DataMember]
        public string MailUserName
        {
            get { return mailUserName; }
            set { mailUserName = value; }
        }

        string mailUserPass;
        [DataMember]
        public string MailUserPass
        {
            get { return mailUserPass; }
            set { mailUserPass = value; }
        }

        /// <summary>
        /// MailServerPort is 0 when unset. Nothing here supplies a default port, so 0 is passed
        /// through as is.
        /// </summary>
        int mailServerPort;
        [DataMember]
        public int MailServerPort
        {
            get { return mailServerPort; }
            set { mailServerPort = value; }
        }

        /// <summary>
        /// MailAllowNoSubject, MailAllowNoContent and MailExchSaveCopyForSent are plain bools, so
        /// each is false unless set.
        /// </summary>
        bool mailAllowNoSubject;
        [DataMember]
        public bool MailAllowNoSubject
        {
            get { return mailAllowNoSubject; }
            set { mailAllowNoSubject = value; }
        }

        bool mailAllowNoContent;
        [DataMember]
        public bool MailAllowNoContent
        {
            get { return mailAllowNoContent; }
            set { mailAllowNoContent = value; }
        }

        bool mailExchSaveCopyForSent;
        [DataMember]
        public bool MailExchSaveCopyForSent
        {
            get { return mailExchSaveCopyForSent; }
            set { mailExchSaveCopyForSent = value; }
        }

        /// <summary>
        /// MailSsl is a separate flag from MailServerPort. The DTO does not tie a port to SSL on or
        /// off.
        /// </summary>
        bool mailSsl;
        [DataMember]
        public bool MailSsl
        {
            get { return mailSsl; }
            set { mailSsl = value; }
        }
        string mailFrom;
        [DataMember]
        public string MailFrom
        {
            get { return mailFrom; }
            set { mailFrom = value; }
        }
    }
}
