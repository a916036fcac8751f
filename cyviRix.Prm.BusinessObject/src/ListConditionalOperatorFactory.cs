using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    #region ListConditionalOperator Factory

	/// <summary>
	/// Manage ListConditionalOperator class objects.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
#pragma warning disable SA1649 // File name should match first type name
    public class ListConditionalOperatorFactory : ObjectFactoryTable<ListConditionalOperator>
#pragma warning restore SA1649 // File name should match first type name
	{

		/// <summary>
		/// Constructor
		/// </summary>
        public ListConditionalOperatorFactory(ObjectContext context)
		: base(context)
		{

		}
        
		/// <summary>Construct a new ListConditionalOperator using a new row from 'ListConditionalOperator'</summary>
		public ListConditionalOperator CreateObject( System.Guid pkvalue)
		{
			// Wraps the single Guid key in an array because the base API takes composite keys.
			return CreateObject(new object[]{pkvalue});
		}
		
		/// <summary>Reload ListConditionalOperator using data from 'ListConditionalOperator'</summary>
		public ListConditionalOperator ReplaceObject( System.Guid arg0)
		{
            // Reloads from the database, replacing the in-memory values for this key.
            return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>Find an existing ListConditionalOperator from 'ListConditionalOperator'</summary>
		public ListConditionalOperator FindObject( System.Guid arg0)
		{
			return FindObject(new object[]{arg0});
		}
        
		/// <summary>Find ListConditionalOperator using qualifier</summary>
		public IEntityObjectList<ListConditionalOperator> Find(Qualifier q)
		{
            return base.Find(q);
        }


		/// <summary>Find ListConditionalOperator using qualifier</summary>
		public IEntityObjectList<ListConditionalOperator> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters fill placeholders in the format string, and the number of parameters
			// must match the number of placeholders.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ListConditionalOperator> FetchEntityList(string sSPName, params object[] args)
        {
            // The cast assumes the stored procedure returns rows of this table.
            return (IEntityObjectList<ListConditionalOperator>)FindStoredProcedure(sSPName, args);
        }

		/// <summary>Get all ListConditionalOperator objects</summary>
		public IEntityObjectList<ListConditionalOperator> FindAllObjects()
		{
             return (IEntityObjectList<ListConditionalOperator>)base.FindAllObjects();
		}
        
        /// <summary>Replace a list of ListConditionalOperator from a stored procedure call.</summary>
        public IEntityObjectList<ListConditionalOperator> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the factory, so the stored procedure's rows
            // replace the objects already cached.
            return (IEntityObjectList<ListConditionalOperator>)Context.ReplaceEntityList(sSPName, args);
        }
        

		/// <summary>Find ListConditionalOperator using qualifier limited to a number of objects</summary>
        public IEntityObjectList<ListConditionalOperator> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit caps how many objects are returned.
            return (IEntityObjectList<ListConditionalOperator>)base.FindWithLimit(limit, q);           
        }
    }
    #endregion
}
