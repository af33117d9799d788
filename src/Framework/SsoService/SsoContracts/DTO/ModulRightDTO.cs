/*
 * NRightDTO holds four bool flags (Sorgu, Kayit, Düzeltme, Silme) and two strings (MuhDirect,
 * MuhReverse), and ModulRightDTO adds UserId, ModulNo and ModulName. On the wire the base members
 * come first, then the derived ones. Each group is in alphabetical order because no Order is set.
 */
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [DataContract]
    [ComVisible(false)]
    public class NRightDTO
    {
        bool sorgu;
        [DataMember()]
        public bool Sorgu
        {
            get { return sorgu; }
            set { sorgu = value; }
        }
        bool kayit;
        [DataMember()]
        public bool Kayit
        {
            get { return kayit; }
            set { kayit = value; }
        }
        bool duzeltme;
        /// <summary>
        /// With no Name given, the property name, including its non-ASCII letter, becomes the
        /// element name as written. The backing field is spelled without that letter, and both ends
        /// must agree on the property's exact spelling.
        /// </summary>
        [DataMember()]
        public bool Düzeltme
        {
            get { return duzeltme; }
            set { duzeltme = value; }
        }
        bool silme;
        [DataMember()]
        public bool Silme
        {
            get { return silme; }
            set { silme = value; }
        }
        string muhDirect;
        [DataMember()]
        public string MuhDirect
        {
            get { return muhDirect; }
            set { muhDirect = value; }
        }
        string muhReverse;
        [DataMember()]
        public string MuhReverse
        {
            get { return muhReverse; }
            set { muhReverse = value; }
        }
    }

    /// <summary>
    /// ModulRightDTO repeats [DataContract] because that attribute is not inherited from NRightDTO.
    /// </summary>
    [DataContract]
    [ComVisible(false)]
    public class ModulRightDTO : NRightDTO
    {
        int userId;
        [DataMember()]
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        int modulNo;
        [DataMember()]
        public int ModulNo
        {
            get { return modulNo; }
            set { modulNo = value; }
        }
        string modulName;
        [DataMember()]
        public string ModulName
        {
            get { return modulName; }
            set { modulName = value; }
        }
    }
}
