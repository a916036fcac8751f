using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Class HL7_GetORMPartnersViewFactory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class HL7_GetORMPartnersViewFactory : ObjectFactoryView<HL7_GetORMPartnersView>
	{
		/// <summary>
		/// HL7_GetORMPartnersViewFactory Constructor
		/// </summary>
		public HL7_GetORMPartnersViewFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Returns a fresh copy of the object reloaded from the database.
		/// </summary>
		public HL7_GetORMPartnersView ReplaceObject(System.Guid arg0)
		{
			// The key is wrapped in an array because the base class accepts composite keys, and
			// here the key is only HL7PartnerMessageUid.
			return base.ReloadObject(new object[] {arg0});
		}

		/// <summary>
		/// Retreives an object based on its primary key
		/// </summary>
		public HL7_GetORMPartnersView FindObject(System.Guid arg0)
		{
			// The Guid passed in must be an HL7PartnerMessageUid, which is the only key column.
			return base.FindObject(new object[] {arg0});
		}

		/// <summary>
		/// Retrieves a list from a SQL expression
		/// </summary>
		public IEntityObjectList<HL7_GetORMPartnersView> Find(Qualifier q)
		{
			return base.Find(q); 
		}

		/// <summary>
		/// Retrieves a list from a SQL expression
		/// </summary>
		public IEntityObjectList<HL7_GetORMPartnersView> Find(string qualifierFormat, params object[] parameters)
		{
			// Values are passed as Qualifier parameters instead of being formatted into the
			// expression text.
			Qualifier aQualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(aQualifier);
		}

		/// <summary>
		/// Retrieves a list by a call to a stored procedure.
		/// </summary>
		public IEntityObjectList<HL7_GetORMPartnersView> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure's rows have to supply the HL7PartnerMessageUid column for the list
			// cast to work.
			return (IEntityObjectList<HL7_GetORMPartnersView>)(object) base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Retreives all objects in the database
		/// </summary>
		public IEntityObjectList<HL7_GetORMPartnersView> FindAllObjects()
		{
			// This loads every row in the view with no filter.
			return (IEntityObjectList<HL7_GetORMPartnersView>)(object) base.FindAllObjects();
		}

		/// <summary>
		/// Reloads a list by a call to a stored procedure.
		/// </summary>
		public IEntityObjectList<HL7_GetORMPartnersView> ReplaceEntityList(string sSPName, params object[] args)
		{
			// The list is reloaded through the context, not through the factory base class.
			return (IEntityObjectList<HL7_GetORMPartnersView>)(object) base.Context.ReplaceEntityList(sSPName, args);
		}

	}
} // cyviRix.Prm.BusinessObject
