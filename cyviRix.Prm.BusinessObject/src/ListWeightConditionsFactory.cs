using System;
using Neo;
using Neo.Core;
using Neo.Framework;
using FA = Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListWeightConditionsFactory : FA.ObjectFactoryTable<ListWeightConditions> {

		public ListWeightConditionsFactory(ObjectContext context) : base(context)
		{
		}
		
		public cyviRix.Prm.BusinessObject.ListWeightConditions CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in a one-element array to match the single primary key column.
			return base.CreateObject( new object [] { pkvalue } );
		}
		public cyviRix.Prm.BusinessObject.ListWeightConditions ReplaceObject(System.Guid arg0)
		{
		
			// Reloads the row for this key through the base ReloadObject, replacing what is held
			// in the context, unlike FindObject.
			return ReloadObject( new object [] { arg0 } );
		
		}

		public cyviRix.Prm.BusinessObject.ListWeightConditions FindObject(System.Guid arg0)
		{
			return base.FindObject( new object [] { arg0 } );
		}

		/// <summary>
		///		Executes a query on all available WeightConditions EntityObjects, using a pre-constructed qualifier.
		/// </summary>  
		/// <param name="q">The qualifier to use for the query.</param>
		public Neo.Core.IEntityObjectList<ListWeightConditions> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}


		public Neo.Core.IEntityObjectList<ListWeightConditions> Find( string qualifierFormat, params object[] parameters) {
			// The qualifier is built from the format and parameters here, then the query runs the
			// same way as Find with a Qualifier.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		
		/// <summary>
		///		Executes a stored-procedure that returns a number of rows as the primary entity object of this factory.
		/// </summary>
        /// <param name="sSPName">Store-Procedure name.</param>
        /// <param name="args">Variable set of parameters according to the store-procedure we are calling.</param>
		public Neo.Core.IEntityObjectList<ListWeightConditions> FetchEntityList(string sSPName, params object[] args) {
			// The procedure must return rows shaped like the ListWeightConditions table, because
			// they are cast to this entity's list.
			return (Neo.Core.IEntityObjectList<ListWeightConditions>)base.FindStoredProcedure(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<ListWeightConditions> FindAllObjects() {
			return (Neo.Core.IEntityObjectList<ListWeightConditions>) base.FindAllObjects( );
		}

        /// <param name="sSPName">Store-Procedure name.</param>
        /// <param name="args">Variable set of parameters according to the store-procedure we are calling.</param>
		public Neo.Core.IEntityObjectList<ListWeightConditions> ReplaceEntityList(string sSPName, params object[] args) {
			return (Neo.Core.IEntityObjectList<ListWeightConditions>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<ListWeightConditions> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// limit caps how many rows are returned from the matching set.
			return (Neo.Core.IEntityObjectList<ListWeightConditions>) base.FindWithLimit(limit, q);
		}


	}
}
