/*
 * Typed front end to the framework's table factory for ListAppointmentStatusType. Each method
 * wraps the Guid key in a one-element object array or builds a Qualifier, calls the base or
 * context method, and casts the result with as. A result of another type therefore comes back as
 * null instead of throwing.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListAppointmentStatusTypeFactory : ObjectFactoryTable<ListAppointmentStatusType>
	{
		//Public constructor
		public ListAppointmentStatusTypeFactory(ObjectContext context) : base(context)
		{
		}



		/// <summary>
		/// Create the object from the database.
		/// </summary>
		public ListAppointmentStatusType CreateObject(System.Guid pkvalue)
		{ 
			return CreateObject(new object[]{pkvalue}) as ListAppointmentStatusType; 
		}


		/// <summary>
		/// Reload the object from the database in order to replace it.
		/// </summary>
		public ListAppointmentStatusType ReplaceObject(System.Guid arg0 )
		{ 
			// Calls ReloadObject rather than CreateObject, using the same one-element key array.
			return ReloadObject(new object[]{arg0}) as ListAppointmentStatusType; 
		}


		public ListAppointmentStatusType FindObject(System.Guid arg0 )
		{
			return base.FindObject(new object[]{arg0}) as ListAppointmentStatusType;
		}

		public IEntityObjectList<ListAppointmentStatusType> Find(Qualifier q)
		{
			return base.Find(q) as IEntityObjectList<ListAppointmentStatusType>;
		}

		public IEntityObjectList<ListAppointmentStatusType> Find(string qualifierFormat, params object[] parameters)
		{
			// Qualifier.Format turns the format string and parameters into a Qualifier, which then
			// goes to the same base search that Find(Qualifier) uses.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q) as IEntityObjectList<ListAppointmentStatusType>;
		}

		public IEntityObjectList<ListAppointmentStatusType> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through the base factory. ReplaceEntityList below
			// goes through the object context instead.
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<ListAppointmentStatusType>;
		}

		public IEntityObjectList<ListAppointmentStatusType> FindAllObjects()
		{
			return base.FindAllObjects() as IEntityObjectList<ListAppointmentStatusType>;
		}


		public IEntityObjectList<ListAppointmentStatusType> ReplaceEntityList(string sSPName, params object[] args)
		{
			return base.Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ListAppointmentStatusType>;
		}


		public IEntityObjectList<ListAppointmentStatusType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit is passed through unchanged, with the qualifier built the same way as in
			// Find.
			return base.FindWithLimit(limit, q) as IEntityObjectList<ListAppointmentStatusType>;
		}

	} 
}
