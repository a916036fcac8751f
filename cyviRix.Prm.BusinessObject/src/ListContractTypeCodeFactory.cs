/*
 * Typed facade over ObjectFactoryTable for ListContractTypeCode. Key-based methods wrap the single
 * Guid key in a one-element array. Query methods build a Qualifier from a format string and its
 * parameters. Each method delegates to the base factory or to the context and casts the result to
 * the typed list or object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ListContractTypeCodeFactory
	/// <summary>
	/// A strongly-typed factory class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListContractTypeCodeFactory : ObjectFactoryTable<ListContractTypeCode>
	{
		public ListContractTypeCodeFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// Loads the object with the specified primary key from the database.
		/// </summary>
		public ListContractTypeCode CreateObject(System.Guid pkvalue)
		{
			// The key array has one element because the table has a single primary key column.
			return base.CreateObject(new object[1]{pkvalue});
		}

		public ListContractTypeCode ReplaceObject(System.Guid arg0)
		{
			// Despite its name, this calls the base ReloadObject with the key.
			return base.ReloadObject(new object[1]{ arg0 });
		}

		public ListContractTypeCode FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[1]{ arg0 });
		}

		public IEntityObjectList<ListContractTypeCode> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListContractTypeCode> Find(String qualifierFormat, params object[] parameters)
		{
			// The format string and parameters become a Qualifier, which is then passed to the
			// typed Find overload above.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		public IEntityObjectList<ListContractTypeCode> FetchEntityList(String sSPName, params object[] args)
		{
			// The stored procedure name and arguments pass through unchanged. The cast throws
			// InvalidCastException if the returned list is not of this entity type.
			return (IEntityObjectList<ListContractTypeCode>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListContractTypeCode> FindAllObjects()
		{
			return (IEntityObjectList<ListContractTypeCode>)base.FindAllObjects();
		}

		public IEntityObjectList<ListContractTypeCode> ReplaceEntityList(String sSPName, params object[] args)
		{
			// This goes through the context rather than the factory base, and the result is cast
			// the same way.
			return (IEntityObjectList<ListContractTypeCode>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ListContractTypeCode> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed to the base together with the qualifier built from the format.
			return (IEntityObjectList<ListContractTypeCode>)base.FindWithLimit(limit, q);
		}
	} // ListContractTypeCodeFactory
	#endregion // ListContractTypeCodeFactory
}
