namespace Dorlevel.Framework.Settings
{
    /// <summary>
    /// Base of an application's settings class, filled from the settings JSON that the SSO service keeps.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class NSettingsBase
    {
    }
}
