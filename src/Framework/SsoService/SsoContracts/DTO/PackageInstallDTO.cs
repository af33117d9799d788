/*
 * Records one package installation on a machine as a data contract, with PackageId, MachineName,
 * InstallDate and MachineKey.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [DataContract]
    [ComVisible(false)]
    public class PackageInstallDTO
    {
        int packageId;
        [DataMember]
        public int PackageId
        {
            get { return packageId; }
            set { packageId = value; }
        }
        string machineName;
        [DataMember]
        public string MachineName
        {
            get { return machineName; }
            set { machineName = value; }
        }
        /// <summary>
        /// InstallDate is a non-nullable DateTime, so an instance built without setting it carries
        /// DateTime.MinValue instead of an absent value.
        /// </summary>
        DateTime installDate;
        [DataMember]
        public DateTime InstallDate
        {
            get { return installDate; }
            set { installDate = value; }
        }
        string machineKey;
        [DataMember]
        public string MachineKey
        {
            get { return machineKey; }
            set { machineKey = value; }
        }
    }
}
