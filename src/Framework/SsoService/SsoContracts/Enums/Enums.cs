/*
 * Enumerations shared by the SSO contracts: result code, main or sub application, licence kind,
 * login method and database operation. This ResultCodes is separate from the EFaturaContracts one
 * of the same name.
 */
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.Enums
{
    [ComVisible(false)]
    public enum ResultCodes
    {
        Success = 0,
        Error
    }

    /// <summary>
    /// Ana uygulama mı, alt uygulama mı
    /// </summary>
    [ComVisible(false)]
    public enum AppType
    {
        MainApp,
        SubApp
    }

    [ComVisible(false)]
    public enum LicenceType
    {
        Named,
        Concurrent
    }

    [ComVisible(false)]
    public enum LoginType
    {
        Sso,
        ActiveDirectory
    }

    [ComVisible(false)]
    public enum DbOperation
    {
        Insert,
        Update,
        Delete
    }
}
