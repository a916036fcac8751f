using System;

using cyviRix.Prm.BusinessObject;


using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillAccountInsurance_AllFactory : ObjectFactoryView<ViewSuperbillAccountInsurance_All>
	{
		public ViewSuperbillAccountInsurance_AllFactory(ObjectContext context) : base(context) { }


		
		/// <summary>
		/// Re-reads the row for this key from the database, replacing the copy held in the context.
		/// </summary>
		public ViewSuperbillAccountInsurance_All ReplaceObject(System.Guid arg0, System.Guid arg1, System.Guid arg2, Int32 arg3)
		{
			return ReloadObject(new object[] { arg0, arg1, arg2, arg3 });
		}
		
		/// <summary>
		/// Used to search for the object by its primary key
		/// </summary>
		/// <param name="arg0">The primary key values: superbill, account, account period and display order</param>
		/// <returns>The associated object or null</returns>		
		public ViewSuperbillAccountInsurance_All FindObject(System.Guid arg0, System.Guid arg1, System.Guid arg2, Int32 arg3)
		{
			return base.FindObject(new object[] { arg0, arg1, arg2, arg3 });
		}

		/// <summary>
		/// Used to query for objects using the native query language
		/// </summary>
		/// <param name="q">The NeoOODB query</param>
		/// <returns>The list of objects that satisfy the criteria</returns>
		public IEntityObjectList<ViewSuperbillAccountInsurance_All> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Used to query for objects using criteria from the primary table
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format string</param>
		/// <param name="parameters">The parameters within the string</param>
		/// <returns>The list of objects that satisfy the criteria</returns>
		public IEntityObjectList<ViewSuperbillAccountInsurance_All> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure and casts its result to this view's list type.
		/// </summary>
		public IEntityObjectList<ViewSuperbillAccountInsurance_All> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewSuperbillAccountInsurance_All>)FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ViewSuperbillAccountInsurance_All> FindAllObjects()
		{
			return (IEntityObjectList<ViewSuperbillAccountInsurance_All>)base.FindAllObjects();
		}
		/// <summary>
		/// Unlike FetchEntityList, goes through the context so loaded rows are replaced with the
		/// procedure's results.
		/// </summary>
		public IEntityObjectList<ViewSuperbillAccountInsurance_All> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewSuperbillAccountInsurance_All>)Context.ReplaceEntityList(sSPName, args);
		}
	}
}
