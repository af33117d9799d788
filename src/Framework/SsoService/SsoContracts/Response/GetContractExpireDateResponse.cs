/*
 * Response with a nullable ContractExpireDate, so it can return no date at all, plus a separate
 * IsExpired flag.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.Framework.SsoService.SsoContracts.Response
{
    [DataContract]
    public class GetContractExpireDateResponse : BaseResponse
    {
        [DataMember]
        public Nullable<DateTime> ContractExpireDate { get; set; }

        [DataMember]
        public bool IsExpired { get; set; }
    }
}
