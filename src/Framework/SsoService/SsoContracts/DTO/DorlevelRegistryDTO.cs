/*
 * Groups version, directory, database and connection settings plus an AppId into one object of
 * plain get/set properties with no validation. Unlike the other DTOs here, it has no
 * [DataContract] or [DataMember] attributes, so it is not declared as a data contract.
 */
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.SsoService.SsoContracts.DTO
{
    [ComVisible(false)]
    public class DorlevelRegistryDTO
    {
        string version;
        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        string rootDirectory;
        public string RootDirectory
        {
            get { return rootDirectory; }
            set { rootDirectory = value; }
        }

        string programDirectory;
        public string ProgramDirectory
        {
            get { return programDirectory; }
            set { programDirectory = value; }
        }

        string databaseName;
        public string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }

        string databaseUser;
        public string DatabaseUser
        {
            get { return databaseUser; }
            set { databaseUser = value; }
        }

        string databasePassword;
        public string DatabasePassword
        {
            get { return databasePassword; }
            set { databasePassword = value; }
        }

        string databaseServer;
        public string DatabaseServer
        {
            get { return databaseServer; }
            set { databaseServer = value; }
        }

        string databaseType;
        public string DatabaseType
        {
            get { return databaseType; }
            set { databaseType = value; }
        }

        /// <summary>
        /// ConnectionString is held apart from DatabaseServer, DatabaseName, DatabaseUser and
        /// DatabasePassword. Nothing here builds it from them or keeps them in step, so a caller
        /// changing one side must update the other itself.
        /// </summary>
        string connectionString;
        public string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        /// <summary>
        /// AppId is a plain int, so an instance whose AppId was never set reports 0 rather than an
        /// absent value.
        /// </summary>
        int appId;
        public int AppId
        {
            get { return appId; }
            set { appId = value; }
        }
    }
}
