using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	///    <summary>
	///    Factory for objects mapped to the table or view [ListCalendar] with columns 
	///    [CalendarUid], [ExternalID], [Name], [Notes], [PatientCenterUid], [StartTime], [EndTime], 
	///    [TimeZone], [DisplayInterval], [BookingLevel], [DefaultProviderUid], [DisplayProviderName], 
	///    [DefaultServiceSiteUid], [AllowPatientRequest], [Color], [Inactive], [LastModifiedDate], 
	///    [LastModifiedByUid], [RecordStamp].
	///    </summary>
	[ExcludeFromCodeCoverage]
	public class ListCalendarFactory : ObjectFactoryTable<ListCalendar>
	{
		public ListCalendarFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Creates a ListCalendar with the given primary key.
		/// </summary>
		public ListCalendar CreateObject(System.Guid pkvalue)
		{
			// The single Guid is wrapped as a one-element key array because CalendarUid is the
			// whole primary key.
			return CreateObject(new Object[] { pkvalue });
		}

		/// <summary>
		/// Find object with the primary key and request the version of the object kept in cache 
		/// to be replaced with the copy from the database.
		/// Returns null if not found.
		/// </summary>
		public ListCalendar ReplaceObject(System.Guid arg0)
		{
			// Unlike FindObject, the cached copy is replaced by the version currently in the
			// database.
			return ReloadObject(new Object[] { arg0 });
		}

		/// <summary>
		/// Find object with the primary key, returns null if not found
		/// </summary>
		public ListCalendar FindObject(System.Guid arg0)
		{
			return (ListCalendar)FindObject(new Object[]{ arg0 });
		}

		/// <summary>
		/// Finds the ListCalendar that match the criteria specified by the qualifier.
		/// </summary>
		/// <param name="q">The Neo qualifier, specification of selection criteria</param>
		/// <returns>A IEntityObjectList with ListCalendar that match the criteria specified by the qualifier</returns>
		public IEntityObjectList<ListCalendar> Find(Qualifier q)
		{
			return base.Find(q); 
		}

		public IEntityObjectList<ListCalendar> Find(string qualifierFormat, params Object[] parameters)
		{
			// Parameters are passed to Qualifier.Format separately from the format string rather
			// than joined into it as text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
			
		/// <summary>
		/// Finds the ListCalendar that results from the given stored procedure and parameters.
		/// </summary>
		/// <param name="sSPName">The name of a stored procedure</param>
		/// <param name="args">Parameters the stored procedure takes</param>
		/// <returns>A IEntityObjectList with ListCalendar that match the stored procedure</returns>
		public IEntityObjectList<ListCalendar> FetchEntityList(string sSPName, params object[] args)
		{
				return (IEntityObjectList<ListCalendar>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListCalendar> FindAllObjects()
		{
			return (IEntityObjectList<ListCalendar>)base.FindAllObjects();
		}

		public IEntityObjectList<ListCalendar> ReplaceEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result replaces the objects already cached in the context,
			// not only the returned list.
			return (IEntityObjectList<ListCalendar>)base.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ListCalendar> FindWithLimit(Int32 limit, string qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// At most limit rows matching the qualifier are returned.
			return (IEntityObjectList<ListCalendar>)base.FindWithLimit(limit, q);
		}
	}
}
