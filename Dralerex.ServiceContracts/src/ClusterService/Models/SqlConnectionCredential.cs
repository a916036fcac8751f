/*
 * A database credential for one application. It composes a SQL connection string from its server,
 * database, user and password.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
    [DataContract]
    [Serializable]
    public class SqlConnectionCredential
    {
        private const string SQL_CONNECTION = "Data Source={0};Initial Catalog={1};User ID={2};Password={3}";

        [DataMember]
        public Applications Application { get; set; }

        [DataMember]
        public string ServerName { get; set; }

        [DataMember]
        public string DatabaseName { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        /// <summary>
        /// Fills the template by position. For example, server "db1", database "main", user "u" and
        /// password "p" give "Data Source=db1;Initial Catalog=main;User ID=u;Password=p". This
        /// property is not a DataMember and is rebuilt on each read.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return string.Format(SQL_CONNECTION, ServerName, DatabaseName, Username, Password);
            }
        }
    }
}
