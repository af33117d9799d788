using System;
using System.Text;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Infrastructure.Contracts.Resource
{
    /// <summary>
    /// Kaynak dosya işlemlerini gurup yapmak için kullanılan class
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ResourceUtils
    {
        /// <summary>
        /// Kaynak dosyalardaki mesajları almak için kullanılan metod
        /// </summary>
        /// <param name="resultCode">R + resultCode değeri olmalı.Örneğin: R0</param>
        /// <returns>resultCode değerine denk gelen metin mesaj</returns>
        public static string GetMessage(int resultCode)
        {
            // The key is "R" plus the code, e.g. 12 gives "R12". No culture is passed, so the
            // thread's CurrentUICulture picks the language.
            string message = CommonResource.ResourceManager.GetString("R" + resultCode);
            if (message.NotAssigned())
            {
                // When no text is found, the "Common" text is used with the code in brackets, e.g.
                // code 12 gives "... (12)".
                message = String.Format("{0} ({1})", CommonResource.ResourceManager.GetString("Common"), resultCode);
            }
            return message;
        }

        /// <summary>
        /// ModuleId verilen modülün kaynak dosyasındaki değeri getirir
        /// </summary>
        public static string GetModuleName(int moduleId)
        {
            // Unlike the other lookups here, a missing module name returns null, so callers must
            // check for it.
            string name = ModuleResource.ResourceManager.GetString("M" + moduleId);
            if (name.NotAssigned())
            {
                return null;
            }
            return name;
        }

        /// <summary>
        /// Package kaynagindaki minimum versiyon numarasına karşılık gelen paketin adını bulur
        /// </summary>
        /// <param name="packageId">minimum versionNumber</param>
        public static string GetPackageName(int packageId)
        {
            string name = PackageResource.ResourceManager.GetString("P" + packageId);
            if (name.NotAssigned())
            {
                // A missing package name falls back to the id as text, e.g. 7 gives "7".
                return packageId.ToString();
            }
            return name;

        }

        /// <summary>
        /// Kod adına karşılık gelen metni verir.
        /// </summary>
        /// <param name="code">Kod Adı</param>
        /// <returns>C + code</returns>
        public static string GetInstallLogCodeName(int code)
        {
            // This uses the same "C" prefix as GetOperationTypeName but a different resource file,
            // so one code can read differently in each.
            string name = InstallLogCodeResource.ResourceManager.GetString("C" + code);
            if (name.NotAssigned())
            {
                return String.Empty;
            }
            return name;
        }

        /// <summary>
        /// İşlem tipindeki kodun karşılığı metin
        /// </summary>
        /// <returns>C + code</returns>
        public static string GetOperationTypeName(int code)
        {
            string name = OperationTypeResource.ResourceManager.GetString("C" + code);
            if (name.NotAssigned())
            {
                return String.Empty;
            }
            return name;
        }

        /// <summary>
        /// Sürüm kodunun karşılığındaki metni verir
        /// </summary>
        /// <returns>MV + mainVersionId</returns>
        public static string GetMainVersionName(int mainVersionId)
        {
            string name = VersionResources.ResourceManager.GetString("MV" + mainVersionId);
            if (name.NotAssigned())
            {
                return mainVersionId.ToString();
            }
            return name;
        }


        /// <summary>
        /// Ürünün alt sürüm kodunun karşılığındaki metni verir
        /// </summary>
        /// <returns>SV + subVersionId</returns>
        public static string GetSubVersionName(int mainVersionId, int subVersionId)
        {
            //ortak sürümlerin karşılıkları diğer kaynak dosyalarından gelir
            if (mainVersionId == 2)
            {
                string name = VersionResources.ResourceManager.GetString("SV" + subVersionId);
                if (name.NotAssigned())
                {
                    return subVersionId.ToString();
                }
                return name;
            }
            // Any main version other than 2 gets an empty string, whatever subVersionId is.
            return String.Empty;
        }
        public static string GetMessage(string resource)
        {
            // This is a raw key lookup with no fallback, so a missing key gives null.
            return CommonResource.ResourceManager.GetString(resource);
        }

        public static string LICENSE_EXPIRE
        {
            get
            {
                return GetMessage("LicenseExpire");
            }
        }
    }
}
