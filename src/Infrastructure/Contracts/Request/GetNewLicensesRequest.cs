/*
 * Authenticated data contract request that carries a list of NewLicense entries.
 */
using Dorlevel.Infrastructure.Contracts.Entity;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Request
{
    [DataContract(Name = "getNewLicenses", Namespace = NamespaceConstant.Core)]
    public class GetNewLicensesRequest : AuthenticatedRequest
    {
        /// <summary>
        /// DataContractSerializer writes a null list and an empty list differently.
        /// </summary>
        [DataMember(Name = "newLicenses")]
        public List<NewLicense> NewLicenses { get; set; }
    }
}
