/*
 * Service reply after saving a user: an array of ValidationResultDTO entries and an int UserId,
 * which stays 0 unless the sender assigns it.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract][ComVisible(false)]
    public class SaveUserResponse : BaseResponse
    {
        [DataMember]
        public ValidationResultDTO[] ValidationResults { get; set; }
               
        [DataMember]
        public int UserId { get; set; }
    }
}
