using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Class HL7_GetORMViewFactory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HL7_GetORMViewFactory : ObjectFactoryView<HL7_GetORMView>
	{
		/// <summary>
		/// HL7_GetORMViewFactory Constructor
		/// </summary>
		public HL7_GetORMViewFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Returns a fresh copy of the object reloaded from the database.
		/// </summary>
		public HL7_GetORMView ReplaceObject(System.Guid arg0)
		{
			// The single Guid is wrapped in an array because the base class accepts composite
			// keys.
			return base.ReloadObject(new object[] {arg0});
		}

		/// <summary>
		/// Retreives an object based on its primary key
		/// </summary>
		public HL7_GetORMView FindObject(System.Guid arg0)
		{
			// The lookup goes by this view's primary key as recorded in its entity map, and that
			// map is not part of this set.
			return base.FindObject(new object[] {arg0});
		}

		/// <summary>
		/// Retrieves a list from a SQL expression
		/// </summary>
		public IEntityObjectList<HL7_GetORMView> Find(Qualifier q)
		{
			return base.Find(q); 
		}

		/// <summary>
		/// Retrieves a list from a SQL expression
		/// </summary>
		public IEntityObjectList<HL7_GetORMView> Find(string qualifierFormat, params object[] parameters)
		{
			// Values are passed as Qualifier parameters and are not concatenated into the
			// expression.
			Qualifier aQualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(aQualifier);
		}

		/// <summary>
		/// Retrieves a list by a call to a stored procedure.
		/// </summary>
		public IEntityObjectList<HL7_GetORMView> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure's rows have to supply this view's columns for the list cast to hold.
			return (IEntityObjectList<HL7_GetORMView>)(object) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Retreives all objects in the database
		/// </summary>
		public IEntityObjectList<HL7_GetORMView> FindAllObjects()
		{
			return (IEntityObjectList<HL7_GetORMView>)(object) base.FindAllObjects();
		}

		/// <summary>
		/// Reloads a list by a call to a stored procedure.
		/// </summary>
		public IEntityObjectList<HL7_GetORMView> ReplaceEntityList(string sSPName, params object[] args)
		{
			// The list is reloaded through the context instead of the factory base class.
			return (IEntityObjectList<HL7_GetORMView>)(object) base.Context.ReplaceEntityList(sSPName, args);
		}

	}
} // cyviRix.Prm.BusinessObject
