/*
 * Describes one log record as a data contract. It holds the AppId, Company and BranchCode it
 * concerns, an SSO user trio (SsoUserId, SsoUsername, SsoUserInfo), a LogDescription, a second
 * trio prefixed Log, and LogDate. Every member is a [DataMember] with a plain accessor and no
 * checks.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [DataContract]
    [ComVisible(false)]
    public class LogDTO
    {
        int appId;
        [DataMember]
        public int AppId
        {
            get { return appId; }
            set { appId = value; }
        }
        string company;
        [DataMember]
        public string Company
        {
            get { return company; }
            set { company = value; }
        }
        int branchCode;
        [DataMember]
        public int BranchCode
        {
            get { return branchCode; }
            set { branchCode = value; }
        }

        /// <summary>
        /// The SsoUser trio and the LogSsoUser trio are separate fields with nothing linking them
        /// in code. Filling one never fills the other, so the caller decides what each one holds.
        /// </summary>
        int ssoUserId;
        [DataMember]
        public int SsoUserId
        {
            get { return ssoUserId; }
            set { ssoUserId = value; }
        }

        string ssoUserInfo;
        [DataMember]
        public string SsoUserInfo
        {
            get { return ssoUserInfo; }
            set { ssoUserInfo = value; }
        }

        string ssoUsername;
        [DataMember]
        public string SsoUsername
        {
            get { return ssoUsername; }
            set { ssoUsername = value; }
        }
        string logDescription;
        [DataMember]
        public string LogDescription
        {
            get { return logDescription; }
            set { logDescription = value; }
        }
        int logSsoUserId;
        [DataMember]
        public int LogSsoUserId
        {
            get { return logSsoUserId; }
            set { logSsoUserId = value; }
        }
        string logSsoUsername;
        [DataMember]
        public string LogSsoUsername
        {
            get { return logSsoUsername; }
            set { logSsoUsername = value; }
        }
        string logSsoUserInfo;
        [DataMember]
        public string LogSsoUserInfo
        {
            get { return logSsoUserInfo; }
            set { logSsoUserInfo = value; }
        }
        /// <summary>
        /// A DateTime can't be null, so an unset LogDate serializes as DateTime.MinValue instead of
        /// being left out. Likewise the int members go out as 0 when unset.
        /// </summary>
        DateTime logDate;
        [DataMember]
        public DateTime LogDate
        {
            get { return logDate; }
            set { logDate = value; }
        }
    }
}
