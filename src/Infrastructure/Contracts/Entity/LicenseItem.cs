/*
 * Defines an abstract data contract with an order number, an id, a description and a user count
 * for derived types to inherit, plus a class that holds an array of LicenseSummary.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    [DataContract(Name = "licenseItem", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public abstract class LicenseItem
    {
        [DataMember(Name="orderNo")]
        public string OrderNo { get; set; }

        [DataMember(Name = "id")]
        public int Id { get; set; }

        /// <summary>
        /// Serialized under the short name desc, not description.
        /// </summary>
        [DataMember(Name = "desc")]
        public string Description { get; set; }

        [DataMember(Name = "userCount")]
        public int UserCount { get; set; }

       
    }

    [ComVisible(false)]
    public sealed class LicenseSummaries
    {
        /// <summary>
        /// Null until set; the getter returns the array itself, so callers can change its items.
        /// </summary>
        private LicenseSummary[] _summaryList;
        public LicenseSummary[] SummaryList
        {
            get
            {
                return this._summaryList;
            }
            set
            {
                this._summaryList = value;
            }
        }
    }
}
