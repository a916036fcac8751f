using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed factory over the generic table factory; every method forwards to the base with the key
	/// wrapped in an object array.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class DepositSuperbill_09Factory : ObjectFactoryTable<DepositSuperbill_09>
	{
		public DepositSuperbill_09Factory(ObjectContext	context) : base (context)
		{
		}
		
		/// <summary>
		///  Create a DepositSuperbill_09 object with the given Primary Key(s).
		/// </summary>

		public DepositSuperbill_09    CreateObject(
			Guid	pkvalue)
		{
			// The array holds exactly one value because the table has a single primary-key column.
			return base.CreateObject(new object[] 
			{
				pkvalue
			});
		}

		/// <summary>
		/// Creates an in memory DepositSuperbill_09 object with the information from table reloaded.
		/// </summary>

		public DepositSuperbill_09    ReplaceObject(Guid arg0)
		{
			// Reloads from the table, replacing the in-memory copy.
			return ReloadObject(new object[]
			{
				arg0
			});
		}
		
		/// <summary>
		/// Find of specific DepositSuperbill_09 in the database
		/// </summary>
		/// <returns>A reference to the DepositSuperbill_09 object.</returns>

		public DepositSuperbill_09 FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}
		
		/// <summary>
		///  Find all based on the Qualifier.
		/// </summary>

		public IEntityObjectList<DepositSuperbill_09> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		///  Find an object using a raw SQL where clause.
		///  The format is just like String.Format.
		///  Not recommended.
		///  The caller is responsible for screening parameters for SQL injection.
		/// </summary>

		public IEntityObjectList<DepositSuperbill_09> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are formatted straight into SQL text, so they must be screened before
			// the call.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
	
		/// <summary>
		/// execute stored procedure to retrieve list to cast to EntityList of DepositSuperbill_09
		/// </summary>

		public IEntityObjectList<DepositSuperbill_09> FetchEntityList(string sSPName,params object[] args)
		{
			// The cast assumes the procedure returns rows of this table; any other shape fails
			// here at runtime.
			return (IEntityObjectList<DepositSuperbill_09>)this.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		///  Find All.
		/// </summary>

		public IEntityObjectList<DepositSuperbill_09> FindAllObjects()
		{
			return base.FindAllObjects();
		}

		/// <summary>
		/// execute stored procedure to retrieve list to replace data in EntityList of DepositSuperbill_09
		/// </summary>

		public IEntityObjectList<DepositSuperbill_09> ReplaceEntityList(string sSPName,params object[] args)
		{
			return  (IEntityObjectList<DepositSuperbill_09>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		///  Find an object given a raw WHERE clause.
		///  The format is just like String.Format.
		///  Not recommended.
		///  The caller is responsible for screening parameters for SQL injection.
		/// </summary>

		public IEntityObjectList<DepositSuperbill_09> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed through unchecked; its meaning for zero or negative values is up
			// to the base class.
			return (IEntityObjectList<DepositSuperbill_09>)base.FindWithLimit(limit, q);
		}
	}
}
