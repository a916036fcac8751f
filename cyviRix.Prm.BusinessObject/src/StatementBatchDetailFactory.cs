namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	using System;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// NOTE: This file was machine generated and should not be edited.
	/// If changes are required, subclass this class and override the
	/// appropriate mixins.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class StatementBatchDetailFactory : ObjectFactoryTable<StatementBatchDetail>
	{
		/// <summary>
		/// Entry point for creating, loading and querying statement batch details in one object
		/// context.
		/// </summary>
		public StatementBatchDetailFactory(ObjectContext context) : base(context) { }


		/// <summary>
		/// The Guid is the only primary key value; it is wrapped in the key array the base expects.
		/// </summary>
		public StatementBatchDetail CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Reloads the object for this key rather than creating one.
		/// </summary>
		public StatementBatchDetail ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public StatementBatchDetail FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<StatementBatchDetail> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<StatementBatchDetail> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier before the search.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// Fetch the entity list from sp name
		public IEntityObjectList<StatementBatchDetail> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments; the cast expects it to
			// return statement batch detail rows.
			return (IEntityObjectList<StatementBatchDetail>) base.FindStoredProcedure(sSPName, args);
		}

		/// Retrieves all objects present in the database. This is inherently dangerous.
		public IEntityObjectList<StatementBatchDetail> FindAllObjects()
		{
			// Loads the whole table with no filter.
			return (IEntityObjectList<StatementBatchDetail>) base.FindAllObjects();
		}

		/// Calls the underlying stored procedure and returns a list of entity objects found.
		public IEntityObjectList<StatementBatchDetail> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<StatementBatchDetail>) Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<StatementBatchDetail> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Returns at most limit objects that match the qualifier.
			return (IEntityObjectList<StatementBatchDetail>) base.FindWithLimit(limit, q);
		}
	}
}
