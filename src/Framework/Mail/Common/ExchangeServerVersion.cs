/*
 * The Exchange server versions that a mail client can be set to target.
 */
namespace Dorlevel.Framework.Mail.Common
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ExchangeServerVersion
    {
        Exchange2007_SP1,
        Exchange2010,
        Exchange2010_SP1,
        Exchange2010_SP2,
        Exchange2013
    }
}
