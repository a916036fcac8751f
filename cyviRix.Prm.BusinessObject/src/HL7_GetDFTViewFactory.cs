using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Class HL7_GetDFTViewFactory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HL7_GetDFTViewFactory : ObjectFactoryView<HL7_GetDFTView>
	{
		/// <summary>
		/// HL7_GetDFTViewFactory Constructor
		/// </summary>
		public HL7_GetDFTViewFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Returns a fresh copy of the object reloaded from the database.
		/// </summary>
		public HL7_GetDFTView ReplaceObject(System.Guid arg0)
		{
			// The single key value is wrapped in an array because the base class accepts composite
			// keys. This view has exactly one key column, HL7ActionTypeObjectUid.
			return base.ReloadObject(new object[] {arg0});
		}

		/// <summary>
		/// Retreives an object based on its primary key
		/// </summary>
		public HL7_GetDFTView FindObject(System.Guid arg0)
		{
			// The argument has to be an HL7ActionTypeObjectUid, since that is the only primary key
			// column. A visit or person Guid will not match.
			return base.FindObject(new object[] {arg0});
		}

		/// <summary>
		/// Retrieves a list from a SQL expression
		/// </summary>
		public IEntityObjectList<HL7_GetDFTView> Find(Qualifier q)
		{
			return base.Find(q); 
		}

		/// <summary>
		/// Retrieves a list from a SQL expression
		/// </summary>
		public IEntityObjectList<HL7_GetDFTView> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are turned into a Qualifier before the query,
			// so callers pass values as parameters and not as concatenated text.
			Qualifier aQualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(aQualifier);
		}

		/// <summary>
		/// Retrieves a list by a call to a stored procedure.
		/// </summary>
		public IEntityObjectList<HL7_GetDFTView> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result set has to supply this view's columns. The cast only
			// holds if the base class returns a list of this entity type.
			return (IEntityObjectList<HL7_GetDFTView>)(object) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Retreives all objects in the database
		/// </summary>
		public IEntityObjectList<HL7_GetDFTView> FindAllObjects()
		{
			return (IEntityObjectList<HL7_GetDFTView>)(object) base.FindAllObjects();
		}

		/// <summary>
		/// Reloads a list by a call to a stored procedure.
		/// </summary>
		public IEntityObjectList<HL7_GetDFTView> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes directly to the context instead of the factory base class, and it reloads
			// the list from the named procedure.
			return (IEntityObjectList<HL7_GetDFTView>)(object) base.Context.ReplaceEntityList(sSPName, args);
		}

	}
} // cyviRix.Prm.BusinessObject
