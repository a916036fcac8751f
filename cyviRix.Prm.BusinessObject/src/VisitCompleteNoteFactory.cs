namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
	using Neo.Core;
	
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitCompleteNoteFactory : ObjectFactoryTable<VisitCompleteNote>
	{
		#region Constructor
		/// <summary>Construct a VisitCompleteNoteFactory.</summary>
		/// <param name="context">The ObjectContext that this factory provides BO services for.</param>
		public VisitCompleteNoteFactory(ObjectContext context)
		 : base(context)
		{
		}
		#endregion
		#region CreateObject Methods
		/// <summary>Instantiates a new VisitCompleteNote EntityObject, assigns a new unique id for its BO identity, and inserts it as a row in an in memory table stored by the context</summary>
		/// <param name="pkvalue">pk column identity value</param>
		/// <returns>The new VisitCompleteNote EntityObject.</returns>
		public VisitCompleteNote CreateObject(Guid pkvalue)
		{
			// The caller provides the primary key; this does not make a new Guid itself.
			return base.CreateObject(new object[] {pkvalue});
		}
		
		#endregion
		#region FindObject Methods
		/// <summary>Reloads an existing BO by Primary Key into the ObjectContext.</summary>
		/// <param name="arg0">VisitCompleteNoteUid(System.Guid)</param>
		/// <returns>The VisitCompleteNote EntityObject or null if not found.</returns>
		public VisitCompleteNote ReplaceObject(System.Guid arg0)
		{
			// ReloadObject fetches the row again from the database, replacing any copy already in
			// the context.
			return base.ReloadObject(new object[]{arg0});
		}
		
		/// <summary>Find an existing BO by Primary Key in the ObjectContext.</summary>
		/// <param name="arg0">VisitCompleteNoteUid(System.Guid)</param>
		/// <returns>The VisitCompleteNote EntityObject or null if not found.</returns>
		public VisitCompleteNote FindObject(System.Guid arg0)
		{
			// Looks in the context first; null if the key is not found.
			return base.FindObject(new object[]{arg0});
		}
		#endregion
		#region Find Methods
		/// <summary>Find a set of BOs using the specified ObjectQualifier</summary>
		/// <param name="q">The qualifier used to find the objects</param>
		/// <returns>The collection of BOs or an empty collection</returns>
		public IEntityObjectList<VisitCompleteNote> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>Find a set of BOs using the specified ObjectQualifier format and parameters list</summary>
		/// <param name="qualifierFormat">The qualifier format used to find the objects</param>
		/// <param name="parameters">parameters to the qualifier format, treated as parameterized SQL for security</param>
		/// <returns>The collection of BOs or an empty collection</returns>
		public IEntityObjectList<VisitCompleteNote> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are passed to the qualifier separately from the format string, not pasted
			// into it as text.
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(q);
		}
		
		/// <summary>Fetches a list of entities from a stored procedure</summary>
		/// <param name="sSPName">Name of the stored procedure</param>
		/// <param name="args">Arguments for the stored procedure call</param>
		/// <returns>The collection of entities</returns>
		public IEntityObjectList<VisitCompleteNote> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must return rows shaped like VisitCompleteNote, or the cast or
			// row mapping fails.
			return (IEntityObjectList<VisitCompleteNote>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>Finds all objects.</summary>
		/// <returns></returns>
		public IEntityObjectList<VisitCompleteNote> FindAllObjects()
		{
			return (IEntityObjectList<VisitCompleteNote>)base.FindAllObjects();
		}

		/// <summary>Replaces an EntityList including the target
		/// object if it is already in the context.</summary>
		/// <param name="sSPName">Stored procedure name</param>
		/// <param name="args">Args for the stored procedure</param>
		/// <returns>The list</returns>
		public IEntityObjectList<VisitCompleteNote> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context, not the factory base, so objects already in the context
			// are replaced by the fetched rows.
			return (IEntityObjectList<VisitCompleteNote>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>Find a set of BOs using the specified SQL format and parameters list</summary>
		/// <param name="limit">Limit the number of records to return using SQL (mssql only at this time)</param>
		/// <param name="qualifierFormat">The qualifier format used to find the objects</param>
		/// <param name="parameters">parameters to the qualifier format, treated as parameterized SQL for security</param>
		/// <returns>The collection of BOs or an empty collection</returns>
		public IEntityObjectList<VisitCompleteNote> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			// The row limit is applied in SQL, and the parameter summary says this works on MSSQL
			// only.
			return (IEntityObjectList<VisitCompleteNote>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
