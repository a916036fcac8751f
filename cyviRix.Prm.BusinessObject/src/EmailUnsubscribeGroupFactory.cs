using System;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business object factory for EmailUnsubscribeGroup.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EmailUnsubscribeGroupFactory : ObjectFactoryTable<EmailUnsubscribeGroup>
	{
		/// <summary>
		/// Every query runs against the given ObjectContext, and found objects belong to that
		/// context.
		/// </summary>
		public EmailUnsubscribeGroupFactory(ObjectContext context) : base(context) { }

		/// <summary>
		/// Strongly Typed Create Method
		/// </summary>
		public EmailUnsubscribeGroup CreateObject(global::System.Guid pkvalue)
		{
			// When no key is supplied, new keys come from the map's NewGuidPkInitializer, and here
			// the caller chooses the Guid.
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Strongly Typed Reload Method
		/// </summary>
		public EmailUnsubscribeGroup ReplaceObject(global::System.Guid arg0)
		{
			// Despite its name, this calls ReloadObject and refreshes the row for this key from
			// the database.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Strongly Typed Find Method
		/// </summary>
		public EmailUnsubscribeGroup FindObject(global::System.Guid arg0)
		{
			return (EmailUnsubscribeGroup)base.FindObject(arg0);
		}

		/// <summary>
		/// Find using a qualifier
		/// </summary>
		public IEntityObjectList<EmailUnsubscribeGroup> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Find using a qualifier (see Neo.Core.Qualifier) expressed with string format syntax.
		/// </summary>
		public IEntityObjectList<EmailUnsubscribeGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are bound through Qualifier.Format instead of being joined into the
			// string by hand.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Fetch an entity list using a stored procedure. The sproc must return rowsets containing a complete set
		/// of columns corresponding to this object type to be loaded correctly.
		/// </summary>
		public IEntityObjectList<EmailUnsubscribeGroup> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must return every column listed in EmailUnsubscribeGroupMap, or
			// the rows will not load as complete objects.
			return (IEntityObjectList<EmailUnsubscribeGroup>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Find all objects in the table
		/// </summary>
		public IEntityObjectList<EmailUnsubscribeGroup> FindAllObjects()
		{
			return (IEntityObjectList<EmailUnsubscribeGroup>)base.FindAllObjects();
		}

		/// <summary>
		/// Replace all objects that matches the parameters of a stored Procedure call
		/// </summary>
		public IEntityObjectList<EmailUnsubscribeGroup> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<EmailUnsubscribeGroup>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Find a limited number of instances of this type using a specific qualifier string
		/// </summary>
		public IEntityObjectList<EmailUnsubscribeGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// limit caps the number of rows returned for the qualifier.
			return (IEntityObjectList<EmailUnsubscribeGroup>)base.FindWithLimit(limit, q);
		}
	}
}
