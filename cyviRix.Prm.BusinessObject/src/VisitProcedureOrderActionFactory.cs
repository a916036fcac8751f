using System;

namespace cyviRix.Prm.BusinessObject {
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class VisitProcedureOrderActionFactory : Neo.Framework.ObjectFactoryTable<VisitProcedureOrderAction> {
        public VisitProcedureOrderActionFactory(Neo.Core.ObjectContext context) : base(context) { }

        /// <summary>
        /// Creates a object instance with all key column(s) set to the ADO.NET table.
        /// </summary>
        /// <param name="pkvalue">The primary key value.</param>
        /// <returns>An VisitProcedureOrderAction object.</returns>
        public VisitProcedureOrderAction CreateObject(System.Guid pkvalue) {
            // The key is the VisitProcedureOrderActionUid. The constructor fills the remaining
            // defaults when the row is new.
            return base.CreateObject(pkvalue) as VisitProcedureOrderAction;
        }

        /// <summary>
        /// Loads an object with all columns from table, and overwrites client changes by server changes.
        /// </summary>
        /// <param name="arg0">The primary key argument.</param>
        /// <returns>An VisitProcedureOrderAction object.</returns>
        public VisitProcedureOrderAction ReplaceObject(System.Guid arg0) {
            // Reloads the row from the server, discarding unsaved local changes to it.
            return base.ReloadObject(arg0) as VisitProcedureOrderAction;
        }

        /// <summary>
        /// Finds an object of type VisitProcedureOrderAction defined by all primary key columns.
        /// </summary>
        /// <param name="arg0">The primary key argument.</param>
        /// <returns>An object or <see langword="null"/>.</returns>
        public VisitProcedureOrderAction FindObject(System.Guid arg0) {
            return base.FindObject(arg0);
        }

        /// <summary>
        /// Finds entity objects by a given qualifier.
        /// </summary>
        /// <returns>An entity collection of VisitProcedureOrderAction.</returns>
        public new Neo.Core.IEntityObjectList<VisitProcedureOrderAction> Find(Neo.Core.Qualifier q) {
            return base.Find(q);
        }
        /// <summary>
        /// Finds entity objects by a given format and parameters.
        /// </summary>
        /// <param name="qualifierFormat">Format string of qualifier.</param>
        /// <param name="parameters">Any number of parameters, matching the count of arguments in the format string.</param>
        /// <returns>An VisitProcedureOrderAction collection.</returns>
        public new Neo.Core.IEntityObjectList<VisitProcedureOrderAction> Find(string qualifierFormat, params object[] parameters) {
            // Parameters are passed to Qualifier.Format separately from the format string rather
            // than concatenated into it.
            var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Fetches a specific collection of VisitProcedureOrderAction by invoking a user-defined stored procedure.
        /// </summary>
        /// <param name="sSPName">The stored procedure's name.</param>
        /// <param name="args">Any number of parameters, matching the count of arguments in the stored procedure.</param>
        /// <returns>An VisitProcedureOrderAction collection.</returns>
        public Neo.Core.IEntityObjectList<VisitProcedureOrderAction> FetchEntityList(string sSPName, params object[] args) {
            // The double cast through object is needed because the base method returns an untyped
            // list.
            return (Neo.Core.IEntityObjectList<VisitProcedureOrderAction>)(object)base.FindStoredProcedure(sSPName, args);
        }
        /// <summary>
        /// Find all or a specific list of VisitProcedureOrderAction objects.
        /// </summary>
        /// <returns>An VisitProcedureOrderAction collection or <see langword="null"/>.</returns>
        public Neo.Core.IEntityObjectList<VisitProcedureOrderAction> FindAllObjects() {
            // The "as" cast returns null if the base list is not of the typed list type.
            return base.FindAllObjects() as Neo.Core.IEntityObjectList<VisitProcedureOrderAction>;
        }
        /// <summary>
        /// Runs a stored procedure and returns a list.
        /// </summary>
        /// <param name="sSPName">The stored procedure's name.</param>
        /// <param name="args">Any arguments to the stored procedure.</param>
        /// <returns>A list of objects of type VisitProcedureOrderAction.</returns>
        /// <remarks>
        /// The stored procedure must contains all the attributes in VisitProcedureOrderAction hierachy.
        /// </remarks>
        public new Neo.Core.IEntityObjectList<VisitProcedureOrderAction> ReplaceEntityList(string sSPName, params object[] args) {
            // The stored procedure's result must contain every column the entity maps, or the
            // replaced objects are incomplete.
            return (Neo.Core.IEntityObjectList<VisitProcedureOrderAction>)(object)base.Context.ReplaceEntityList(sSPName, args);
        }
        /// <summary>
        /// Finds entity objects by a given format and parameters.
        /// </summary>
        /// <param name="limit">The maximum amount of items to be returned by the query (limit &lt;= 0 means unlimited)</param>
        /// <param name="qualifierFormat">Format string of qualifier.</param>
        /// <param name="parameters">Any number of parameters, matching the count of arguments in the format string.</param>
        /// <returns>An VisitProcedureOrderAction collection.</returns>
        public Neo.Core.IEntityObjectList<VisitProcedureOrderAction> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // A limit of zero or less means no limit.
            return (Neo.Core.IEntityObjectList<VisitProcedureOrderAction>)(object)base.FindWithLimit(limit, q);
        }
    }
}
