/*
 * Turns SqlTableDependency notifications into a typed change event for each watched table. The
 * base constructor builds the dependency and routes its change event through the virtual Changed,
 * so a subclass can act before OnChanged subscribers are told. The owner must call Start to begin
 * watching and Stop to end it; both pass straight to the library. The data-table subclasses ignore
 * row contents; on a change they flag the table requests of the client profiles registered for
 * their table and save that before raising the event.
 */
using System;
using System.Linq;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.EventDrivenData.Interfaces;
using FrameworkBO.Server.EventDrivenData.TableModels;
using Neo.Core;
using global::TableDependency.SqlClient;
using global::TableDependency.SqlClient.Base.EventArgs;

namespace FrameworkBO.Server.EventDrivenData.TableDependency
{
    /// <summary>
    /// Watches one table through SqlTableDependency and passes its changes on to OnChanged.
    /// </summary>
    public abstract class EDDTableDependency<T> where T : class, new()
    {
        private readonly SqlTableDependency<T> dependency;

        protected EDDTableDependency(string connectionString, string tableName, IEDDClientProfileService eddClientProfileService)
        {
            TableName = tableName;
            ClientProfileService = eddClientProfileService;
            dependency = new SqlTableDependency<T>(connectionString, tableName);
            // The library's sender is dropped; only the event arguments pass on.
            dependency.OnChanged += (sender, e) => Changed(e);
        }

        public event EventHandler<RecordChangedEventArgs<T>> OnChanged;

        /// <summary>
        /// Also the key EDDDataTableDependency uses to look up the client profiles registered for
        /// the table.
        /// </summary>
        public string TableName { get; }

        protected IEDDClientProfileService ClientProfileService { get; }

        /// <summary>The name of the trigger, queue and procedures the dependency made in the database.</summary>
        public string DataBaseObjectsNamingConvention => dependency.DataBaseObjectsNamingConvention;

        public void Start() => dependency.Start();

        public void Stop() => dependency.Stop();

        /// <summary>
        /// Raised with this wrapper as sender; with no subscribers, the null-conditional call does
        /// nothing.
        /// </summary>
        protected virtual void Changed(RecordChangedEventArgs<T> e) => OnChanged?.Invoke(this, e);
    }

    /// <summary>
    /// Watches the EDDTableRequest table itself, reporting each changed row as an
    /// EDDTableRequestTableModel.
    /// </summary>
    public class EDDTableRequestDependency : EDDTableDependency<EDDTableRequestTableModel>
    {
        public EDDTableRequestDependency(string connectionString, IEDDClientProfileService eddClientProfileService)
            : base(connectionString, "EDDTableRequest", eddClientProfileService) { }
    }

    public class ListProductParameterDependency : EDDTableDependency<ListProductParameterTableModel>
    {
        public ListProductParameterDependency(string connectionString, IEDDClientProfileService eddClientProfileService)
            : base(connectionString, "ListProductParameter", eddClientProfileService) { }
    }

    /// <summary>A changed row of a watched data table; only the fact of the change is used.</summary>
    public class EDDChangedRow
    {
    }

    /// <summary>
    /// Watches a data table; a change sets ChangeDetected on the table requests of the clients that
    /// asked for that table, which they read when they next poll.
    /// </summary>
    public abstract class EDDDataTableDependency : EDDTableDependency<EDDChangedRow>
    {
        /// <summary>
        /// A fresh object context is opened from it for each change notification and disposed after
        /// the save.
        /// </summary>
        private readonly DBContext dbContext;

        protected EDDDataTableDependency(DBContext dbContext, string connectionString, string tableName, IEDDClientProfileService eddClientProfileService)
            : base(connectionString, tableName, eddClientProfileService)
        {
            this.dbContext = dbContext;
        }

        protected override void Changed(RecordChangedEventArgs<EDDChangedRow> e)
        {
            // An empty profile list marks no requests, but the save and the event still happen.
            var profileUids = ClientProfileService.GetClientProfiles(TableName).Select(p => p.ProfileUid).ToList();
            using (ObjectContext oc = dbContext.GetObjectContext(GetType().Name))
            {
                // Loads every table request and filters in memory, matching on profile and
                // Inactive only, not on the request's TableName.
                foreach (var request in new EDDTableRequestFactory(oc).FindAllObjects().Where(r => profileUids.Contains(r.ProfileUid) && !r.Inactive).ToList())
                    request.ChangeDetected = true;
                oc.SaveChanges();
            }
            // Raised only after the save succeeds, so subscribers see the flags already stored; a
            // failed save throws before the event.
            base.Changed(e);
        }
    }

    /// <summary>
    /// This class and the next three only fix the table name.
    /// </summary>
    public class AppointmentDependency : EDDDataTableDependency
    {
        public AppointmentDependency(DBContext dbContext, string connectionString, IEDDClientProfileService eddClientProfileService)
            : base(dbContext, connectionString, "Appointment", eddClientProfileService) { }
    }

    public class MessageDependency : EDDDataTableDependency
    {
        public MessageDependency(DBContext dbContext, string connectionString, IEDDClientProfileService eddClientProfileService)
            : base(dbContext, connectionString, "Message", eddClientProfileService) { }
    }

    public class HospitalRoundDependency : EDDDataTableDependency
    {
        public HospitalRoundDependency(DBContext dbContext, string connectionString, IEDDClientProfileService eddClientProfileService)
            : base(dbContext, connectionString, "HospitalRound", eddClientProfileService) { }
    }

    public class VisitDependency : EDDDataTableDependency
    {
        public VisitDependency(DBContext dbContext, string connectionString, IEDDClientProfileService eddClientProfileService)
            : base(dbContext, connectionString, "Visit", eddClientProfileService) { }
    }
}
