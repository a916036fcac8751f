using System;
using Neo.Core.Util;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Factory helper class used to access business objects inherited from ListChargeTicketSOBase and
    /// performed direct database queries
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListChargeTicketSOFactory : Neo.Framework.ObjectFactoryTable<ListChargeTicketSO>
    {
        /// <summary>
        /// The factory reads and creates rows only through the context it is given, so objects from
        /// different contexts are never mixed here.
        /// </summary>
        public ListChargeTicketSOFactory(Neo.Core.ObjectContext context) : base(context) { }		
        /// <summary>
        /// This method returns a list of entities with specified parameters by executing a specified stored procedure on database and it is objectified.
        /// </summary>
		/// <param name="sSPName">Indicates the stored procedure to execute.</param>
		/// <param name="args">Indicates the parameters of the stored procedure in given order.</param>
        /// <returns>Entity data rows wrapped in ListChargeTicketSO instances.</returns>
        public Neo.Core.IEntityObjectList<ListChargeTicketSO> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast assumes the base call returns a typed list for this entity; an incompatible
            // list type throws InvalidCastException at this line.
            return (Neo.Core.IEntityObjectList<ListChargeTicketSO>) base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Creates a new ListChargeTicketSO with the given primary key.
        /// </summary>
        public ListChargeTicketSO CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in a one-element array because the table has a single primary key
            // column, ChargeTicketSOUid.
            return base.CreateObject(new object[] {pkvalue});
        }
        
        /// <summary>
        /// Unlike FindObject, this goes through ReloadObject, so the row is fetched again for the
        /// same single Guid key instead of being read from what the context already holds.
        /// </summary>
        public ListChargeTicketSO ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        /// Retrieves the ListChargeTicketSO using the primary key for the object.
        /// </summary>
        public ListChargeTicketSO FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0 });
        }
		
		/// <summary>
        /// Executes the find query.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListChargeTicketSO> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        
        /// <summary>
        /// Executes the find query and wraps the result to a Neo.Core.IEntityObjectList object.
        /// </summary>
		/// <param name="qualifierFormat">is object comparison expression to be filtered. For ex: "Name='dummy'" </param>
		/// <param name="parameters">parameter object to be formatted in given order.</param>
        public Neo.Core.IEntityObjectList<ListChargeTicketSO> Find(string qualifierFormat, params object[] parameters)
        {
            // Parameters are placed into the qualifier by Qualifier.Format in the order given, so
            // their count and order must match the placeholders in the format string.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }
        
        /// <summary>
        /// This method returns all rows stored in the ListChargeTicketSO table mapped to this business object.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListChargeTicketSO> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ListChargeTicketSO>) base.FindAllObjects();
        }
        
        /// <summary>
        /// This method executes a stored procedure on database through the context and it is objectified.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListChargeTicketSO> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This runs the procedure through the context rather than the table factory, so its
            // rows replace the matching entities held by that context.
            return (Neo.Core.IEntityObjectList<ListChargeTicketSO>) base.Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <summary>
        /// Executes the find query, applies a limit clause to the result and wraps object into
        /// a Neo.Core.IEntityObjectList object.
        /// </summary>
		/// <param name="limit">works like select TOP 100 or LIMIT 0, 100 using database type</param>
		/// <param name="qualifierFormat">is object comparison expression to be filtered.</param>
		/// <param name="parameters">parameter object to be used in qualification.</param>
        public Neo.Core.IEntityObjectList<ListChargeTicketSO> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit is applied to the query built from the qualifier, so a limit of 100
            // returns at most 100 matching rows.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ListChargeTicketSO>) base.FindWithLimit(limit, q);
        }
    }
}
