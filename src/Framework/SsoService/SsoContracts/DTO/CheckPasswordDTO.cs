using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    /// <summary>
    /// Şifre kontrolü için gerekli bilgileri barındırır
    /// </summary>
    [ComVisible(false)]
    public class CheckPasswordDTO
    {
        /// <summary>
        /// Kullanici SSO'daki ID'si
        /// </summary>
        public int UserId { get; set; }

        /// <summary>
        /// SSO tarafından girilen şifre
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Kullanıcı Adı
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// Yeni Kullanıcı Şifresi
        /// </summary>
        public string NewPassword { get; set; }
    }
}
