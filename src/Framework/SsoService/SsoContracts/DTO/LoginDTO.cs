/*
 * Carries one login session as a data contract. It holds user identity (UserId, UId, Username,
 * Name, UserSid), Password with a PasswordEncrypted flag, login and last-activity times, two CPU
 * usage strings, a Pid, AppId and AppName, an IsAuthenticated flag, and the client's remote
 * session name, computer name and IP address. Each member is a [DataMember] wrapping a field with
 * no validation. The DTO enforces no relation between members, for example between IsAuthenticated
 * and the credentials.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [DataContract]
    [ComVisible(false)]
    public class LoginDTO
    {
        /// <summary>
        /// UserId (int) and UId (string) are distinct members with similar names. Check which one a
        /// mapping reads or writes.
        /// </summary>
        int userId;
        [DataMember]
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        string uId;
        [DataMember()]
        public string UId
        {
            get { return uId; }
            set { uId = value; }
        }
        string username;
        [DataMember()]
        public string Username
        {
            get { return username; }
            set { username = value; }
        }
        string name;
        [DataMember()]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Password and PasswordEncrypted are independent fields. Setting Password never touches
        /// the flag, so whoever sets one must set the other to match.
        /// </summary>
        string password;
        [DataMember()]
        public string Password
        {
            get { return password; }
            set { password = value; }
        }
        /// <summary>
        /// LoginDate and LastActivityDate are non-nullable, so both hold DateTime.MinValue until
        /// assigned.
        /// </summary>
        DateTime loginDate;
        [DataMember()]
        public DateTime LoginDate
        {
            get { return loginDate; }
            set { loginDate = value; }
        }
        DateTime lastActivityDate;
        [DataMember()]
        public DateTime LastActivityDate
        {
            get { return lastActivityDate; }
            set { lastActivityDate = value; }
        }
        /// <summary>
        /// CPUUsageNow and CPUUsageBefore are strings, not numbers. Any parsing, including culture
        /// rules such as the decimal separator, falls to the reader.
        /// </summary>
        string cpuUsageNow;
        [DataMember()]
        public string CPUUsageNow
        {
            get { return cpuUsageNow; }
            set { cpuUsageNow = value; }
        }
        string cpuUsageBefore;
        [DataMember()]
        public string CPUUsageBefore
        {
            get { return cpuUsageBefore; }
            set { cpuUsageBefore = value; }
        }
        /// <summary>
        /// Pid is a plain int and defaults to 0 when the sender never sets it.
        /// </summary>
        int pid;
        [DataMember()]
        public int Pid
        {
            get { return pid; }
            set { pid = value; }
        }
        int appId;
        [DataMember()]
        public int AppId
        {
            get { return appId; }
            set { appId = value; }
        }
        string appName;
        [DataMember()]
        public string AppName
        {
            get { return appName; }
            set { appName = value; }
        }
        bool isAuthenticated;
        [DataMember()]
        public bool IsAuthenticated
        {
            get { return isAuthenticated; }
            set { isAuthenticated = value; }
        }
        string userSid;
        [DataMember()]
        public string UserSid
        {
            get { return userSid; }
            set { userSid = value; }
        }
        string remoteSessionName;
        [DataMember()]
        public string RemoteSessionName
        {
            get { return remoteSessionName; }
            set { remoteSessionName = value; }
        }
        bool passwordEncrypted;
        [DataMember()]
        public bool PasswordEncrypted
        {
            get { return passwordEncrypted; }
            set { passwordEncrypted = value; }
        }
        string computerName;
        [DataMember()]
        public string ComputerName
        {
            get { return computerName; }
            set { computerName = value; }
        }

        string ipAddress;
        [DataMember()]
        public string IpAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }
    }
}
