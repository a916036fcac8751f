using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed factory for VisitCoSign rows, keyed by the single Guid primary key VisitCoSignUid.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitCoSignFactory : ObjectFactoryTable<VisitCoSign>
	{
		public VisitCoSignFactory(ObjectContext context) : base(context) { } 
		
		
		// Call this method to create an object with the specifed PrimaryKey   
		public VisitCoSign CreateObject(System.Guid pkvalue)
		{ 
			// The key is wrapped in a one-element array because the base works with composite
			// keys.
			return base.CreateObject(new object[] {pkvalue});
		}
		// Forces a reload of the data in the database for this PrimaryKey
		public VisitCoSign ReplaceObject(System.Guid arg0)
		{
			// Unlike FindObject, this reloads from the database and replaces the cached row.
			return base.ReloadObject(new object[] {arg0});
		}
		
		// Finds one object with the matching PrimaryKey
		public new VisitCoSign FindObject(System.Guid arg0)
		{
			return (VisitCoSign)base.FindObject(new object[] {arg0});
		}
		
		// Returns a List of all objects based on the Qualifier
		public new IEntityObjectList<VisitCoSign> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		// Returns a list of objects based on the Qualifier and Format string passed in.
		public  IEntityObjectList<VisitCoSign> Find(string qualifierFormat, params object[] parameters)
		{ 
			// The parameters are bound by Qualifier.Format instead of being pasted into the
			// string.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		// Returns a list of VisitCoSign that are loaded based on execution of a stored procedure
		public IEntityObjectList<VisitCoSign> FetchEntityList(string sSPName, params object[] args)
		{ 
			// The stored procedure must return rows shaped like this table for them to map onto
			// VisitCoSign.
			return (IEntityObjectList<VisitCoSign>)base.FindStoredProcedure(sSPName, args);
		}
		
		public  IEntityObjectList<VisitCoSign> FindAllObjects()
		{ 
			return (IEntityObjectList<VisitCoSign>)base.FindAllObjects();
		}
		
		// Forces a reload of the data from the database
		public IEntityObjectList<VisitCoSign> ReplaceEntityList(string sSPName, params object[] args)
		{ 
			return (IEntityObjectList<VisitCoSign>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		// Returns a list of objects based on the Qualifier and Format string passed in and returns a maximum of 'limit' number of entries.
		public  IEntityObjectList<VisitCoSign> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{ 
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// At most limit rows come back; which rows are kept depends on the base query.
			return (IEntityObjectList<VisitCoSign>)base.FindWithLimit(limit, q);
		}
	}
}
