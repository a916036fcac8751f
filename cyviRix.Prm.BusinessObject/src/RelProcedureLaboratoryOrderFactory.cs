using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class has been programmatically generated. Do not modify this file directly.
    /// Instead extend by modifying RelProcedureLaboratoryOrder.cs.
    /// </summary>
    [ExcludeFromCodeCoverage()]	
    public class RelProcedureLaboratoryOrderFactory : ObjectFactoryTable<RelProcedureLaboratoryOrder>
    {
        /// <summary>
        /// Construct a factory.
        /// </summary>        
        public RelProcedureLaboratoryOrderFactory(ObjectContext context) : base(context)
        {
        }
					
		/// <summary>
        /// Creates a new RelProcedureLaboratoryOrder object and returns a reference to it.
        /// This method also does an insert on the data source.
        /// </summary>
        /// <returns>The new RelProcedureLaboratoryOrder object.</returns>
        public RelProcedureLaboratoryOrder CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in a single-element array, matching the one primary key column.
            return (RelProcedureLaboratoryOrder) CreateObject(new object[] {pkvalue});
        }
        
        /// <summary>
        /// Gets a list of RelProcedureLaboratoryOrder objects based on the specified qualifier.
        /// </summary>
        /// <param name="q">The qualifier used to get the list.</param>
        /// <returns>An object list based on the specified qualifier.</returns>
        public IEntityObjectList<RelProcedureLaboratoryOrder> Find(Qualifier q)
        {
            return base.Find( q );
        }
		
		/// <summary>
        /// Gets an object based on its RelProcedureLaboratoryOrderUid.
        /// </summary>
        /// <param name="arg0">RelProcedureLaboratoryOrderUid of the RelProcedureLaboratoryOrder object that will be retrieved.</param>
        /// <returns>A RelProcedureLaboratoryOrder object representing the unique row in the database that matches the arg0 provided.</returns>
        public RelProcedureLaboratoryOrder ReplaceObject(System.Guid arg0)
        {
            // Despite the method name, this reloads the object for the given key through
            // ReloadObject.
            return base.ReloadObject(new object[] { arg0 });
        }


        /// <summary>
        /// Gets an object based on its RelProcedureLaboratoryOrderUid.
        /// </summary>
        /// <param name="arg0">RelProcedureLaboratoryOrderUid of the RelProcedureLaboratoryOrder object that will be retrieved.</param>
        /// <returns>A RelProcedureLaboratoryOrder object representing the unique row in the database that matches the arg0 provided.</returns>
        public RelProcedureLaboratoryOrder FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] {arg0});
        }

        /// <summary>
        /// Gets a list of RelProcedureLaboratoryOrder objects based on the specified qualifier format.
        /// </summary>
        /// <param name="qualifierFormat">The format string for the qualifier used to get the list.</param>
        /// <param name="parameters">a params array containing the arguments to format into the format string.</param>
        /// <returns>An object list based on the specified qualifier.</returns>
        public IEntityObjectList<RelProcedureLaboratoryOrder> Find(string qualifierFormat, params object[] parameters)
        {
            // The parameters are formatted into the qualifier by Qualifier.Format, not
            // concatenated into the string by this code.
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            return base.Find( qual );
        }

        /// <summary>
        /// Gets a list of RelProcedureLaboratoryOrder objects based on the database stored procedure
        /// </summary>
        /// <param name="sSPName">The stored procedure name.</param>
        /// <param name="args">a params array containing the arguments to format into the stored procedure format string.</param>
        /// <returns>An object list based on the specified qualifier.</returns>
		public IEntityObjectList<RelProcedureLaboratoryOrder> FetchEntityList(string sSPName, params object[] args)
		{			
			// The stored procedure result is cast to the typed entity list.
			IEntityObjectList<RelProcedureLaboratoryOrder> els = (IEntityObjectList<RelProcedureLaboratoryOrder>)FindStoredProcedure(sSPName, args);
            return  els;	
		}
		
        /// <summary>
        /// Gets a list of all BusinessObject.RelProcedureLaboratoryOrder objects.
        /// </summary>
        /// <returns>An object list with all the BusinessObject.RelProcedureLaboratoryOrder objects.</returns>
        public IEntityObjectList<RelProcedureLaboratoryOrder> FindAllObjects()
        {
            return (IEntityObjectList<RelProcedureLaboratoryOrder>)base.FindAllObjects();
        }	
		
		/// <summary>
        /// Gets a list of RelProcedureLaboratoryOrder objects based on the database stored procedure
        /// </summary>
        /// <param name="sSPName">The stored procedure name.</param>
        /// <param name="args">a params array containing the arguments to format into the stored procedure format string.</param>
        /// <returns>An object list based on the specified qualifier.</returns>
		public IEntityObjectList<RelProcedureLaboratoryOrder> ReplaceEntityList(string sSPName, params object[] args)
		{			
			// This goes through the context's ReplaceEntityList rather than the factory's own
			// lookup.
			return (IEntityObjectList<RelProcedureLaboratoryOrder>)Context.ReplaceEntityList(sSPName, args);	
		}
		
        /// <summary>
        /// Gets a list of RelProcedureLaboratoryOrder objects based on the specified qualifier limited to the
		/// specified maxmimum results.
        /// </summary>
        /// <param name="limit">The maximum results that will be returned.</param>
        /// <param name="qualifierFormat">The format string for the qualifier used to get the list.</param>
        /// <param name="parameters">a params array containing the arguments to format into the format string.</param>
        /// <returns>An object list based on the specified qualifier.</returns>
        public IEntityObjectList<RelProcedureLaboratoryOrder> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
            // The limit caps the number of objects returned for the qualifier.
            return (IEntityObjectList<RelProcedureLaboratoryOrder>)base.FindWithLimit(limit, qual);
        }
	}
}
