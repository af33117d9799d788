/*
 * Groups two arrays, OrderInfo orders and PackageItem installations, under one data contract;
 * either array may be null when not sent.
 */
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Infrastructure.Contracts.Entity
{
    [DataContract(Name = "customerLicenses", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public class CustomerLicenses
    {
        [DataMember(Name="orders")]
        public OrderInfo[] Orders { get; set; }

        [DataMember(Name = "installations")]
        public PackageItem[] Installations { get; set; }
    }

    
}
