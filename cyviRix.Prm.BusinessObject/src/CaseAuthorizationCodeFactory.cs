using System;
using System.Resources;
using System.ComponentModel.Design.Serialization;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents the factory for the mythical 'CaseAuthorizationCode'.
	/// 
	/// Provides methods for creating, retreiving and deleting 'CaseAuthorizationCode's.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class CaseAuthorizationCodeFactory : ObjectFactoryTable<CaseAuthorizationCode>
	{


		public CaseAuthorizationCodeFactory(ObjectContext context) : base(context)
		{
		}


		/// <summary>
		/// Creates a new <c>CaseAuthorizationCode</c> object from a primary key
		/// </summary>
		public CaseAuthorizationCode CreateObject(System.Guid pkvalue)
		{
			// The Guid given becomes the primary key of the new object; nothing here checks
			// whether a row with that key already exists.
			return base.CreateObject(pkvalue);
		}

		// Finds by PK

		/// <summary>
		/// Replaces a <c>CaseAuthorizationCode</c> object by looking up the object from the underlying data source by its primary key
		/// </summary>
		public CaseAuthorizationCode ReplaceObject(System.Guid arg0)
		{
			// Unlike FindObject, this reloads from the data source, replacing whatever copy is
			// held in the context.
			return base.ReloadObject(arg0);
		}        /// <summary>
		/// Finds a <c>CaseAuthorizationCode</c> object by looking it up from the underlying data source by its primary key
		/// </summary>
		public CaseAuthorizationCode FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Returns a collection of all <c>CaseAuthorizationCode</c> objects based on the specified qualifier
		/// </summary>
		public IEntityObjectList<CaseAuthorizationCode> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<CaseAuthorizationCode> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier format and parameters are parsed into a Qualifier before the query is
			// run.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<CaseAuthorizationCode> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with args, in order, as its parameters and maps the
			// rows it returns to this entity.
			return (Neo.Core.IEntityObjectList<CaseAuthorizationCode>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns all objects as a collection.
		/// 
		/// WARNING: do not use this method unless you have a justified reason as doing so might cause the application to run out of memory!
		/// </summary>
		public IEntityObjectList<CaseAuthorizationCode> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<CaseAuthorizationCode>)base.FindAllObjects();
		}

		public IEntityObjectList<CaseAuthorizationCode> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Like FetchEntityList, but through Context.ReplaceEntityList, so matching objects
			// already in the context are replaced by the fetched rows.
			return (Neo.Core.IEntityObjectList<CaseAuthorizationCode>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<CaseAuthorizationCode> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// limit caps the number of rows the base returns for the qualifier.
			return (Neo.Core.IEntityObjectList<CaseAuthorizationCode>)base.FindWithLimit(limit, q);
		}
	}
}
