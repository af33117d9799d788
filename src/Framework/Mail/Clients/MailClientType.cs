/*
 * Which kind of client sends mail: SMTP or Exchange.
 */
namespace Dorlevel.Framework.Mail.Clients
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum MailClientType
    {
        Smtp,
        Exchange
    }
}
