/*
 * Entity Framework database-first context for the reports database, exposing report locks, reports
 * and report saver tickets; the parameterless constructor takes its connection from the config
 * entry IQconnectReportsEntities.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace Melvoria.IQconnect.DataStorage
{
    public partial class IQconnectReportsEntities : DbContext
    {
        public IQconnectReportsEntities()
            : base("name=IQconnectReportsEntities")
        {
        }

        public IQconnectReportsEntities(string connectionString)
            : base(connectionString)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The model comes from the metadata in the connection string, so code-first model
            // building is refused.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<ReportLock> ReportLocks { get; set; }
        public virtual DbSet<Report> Reports { get; set; }
        public virtual DbSet<ReportSaverTicket> ReportSaverTickets { get; set; }
    }
}
