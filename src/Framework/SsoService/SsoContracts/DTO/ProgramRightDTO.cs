/*
 * Extends NRightDTO's flags and strings with UserId, ModulNo, ProgNo and ProgName, and repeats
 * [DataContract] because that attribute is not inherited. UserId and ModulNo are declared again
 * rather than shared with ModulRightDTO, so the two classes keep separate copies that can drift
 * apart.
 */
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [DataContract]
    [ComVisible(false)]
    public class ProgramRightDTO : NRightDTO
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

        int progNo;
        [DataMember()]
        public int ProgNo
        {
            get { return progNo; }
            set { progNo = value; }
        }
        string progName;
        [DataMember()]
        public string ProgName
        {
            get { return progName; }
            set { progName = value; }
        }
    }
}
