/*
 * Gives typed access to ListFundType objects by wrapping the single Guid key in an object array
 * for the base lookups and by casting the base finders' list results to
 * IEntityObjectList<ListFundType>.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListFundTypeFactory : ObjectFactoryTable<ListFundType>
	{
		public ListFundTypeFactory(ObjectContext context) : base(context) { }
		public ListFundType CreateObject(System.Guid pkvalue) { return CreateObject(new object[] {pkvalue}); }
		
		public ListFundType ReplaceObject(System.Guid arg0) { return ReloadObject(new object[] {arg0});}
		
 		public ListFundType FindObject(System.Guid arg0) { return FindObject(new object[] {arg0}); }


		/// <summary>
		/// Uses as, so a base result that is not a ListFundType list reaches the caller as null
		/// rather than as an exception.
		/// </summary>
		public IEntityObjectList<ListFundType> Find(Qualifier q) 
		{ 
			return base.Find(q) as IEntityObjectList<ListFundType>; 
		}

		public IEntityObjectList<ListFundType> Find(string qualifierFormat, params object[] parameters) 
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q) as IEntityObjectList<ListFundType>; 
		}
		public IEntityObjectList<ListFundType> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast through object throws InvalidCastException, rather than returning null,
			// when the stored procedure result is a different list type.
			return (IEntityObjectList<ListFundType>)(object)FindStoredProcedure(sSPName, args);
		}		
		public IEntityObjectList<ListFundType> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<ListFundType>;
		}		
		public IEntityObjectList<ListFundType> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListFundType>)(object)Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<ListFundType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) 
		{
    		// The qualifier is built from the format string and parameters before the limited
    		// search runs.
    		var q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListFundType>)(object)base.FindWithLimit(limit, q); 
		}
	}
}
