/*
 * Typed factory for ListMedicationRoute objects bound to an ObjectContext. Each method forwards to
 * the generic ObjectFactoryTable base and, where the base returns an untyped list, casts it to
 * IEntityObjectList<ListMedicationRoute>. Lookups take a primary key Guid, a Qualifier, a format
 * string with parameters turned into a Qualifier, a stored procedure name with arguments, or a row
 * limit.
 */
using System;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListMedicationRouteFactory : ObjectFactoryTable<ListMedicationRoute>
	{
		public ListMedicationRouteFactory(ObjectContext context) : base(context) {}

		public ListMedicationRoute CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		/// <summary>
		/// The replacement is obtained from base.ReloadObject.
		/// </summary>
		public ListMedicationRoute ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		public ListMedicationRoute FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}
		public IEntityObjectList<ListMedicationRoute> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<ListMedicationRoute> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier text and its parameters are combined into a Qualifier before querying.
			var qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}
		public IEntityObjectList<ListMedicationRoute> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListMedicationRoute>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ListMedicationRoute> FindAllObjects()
		{
			return (IEntityObjectList<ListMedicationRoute>)base.FindAllObjects();
		}
			/// <summary>
			/// This call goes through the context instead of the factory base. The explicit cast
			/// throws InvalidCastException if the returned list is not of this element type.
			/// </summary>
			public IEntityObjectList<ListMedicationRoute> ReplaceEntityList(string sSPName, params object[] args)
			{
				return (IEntityObjectList<ListMedicationRoute>)base.Context.ReplaceEntityList(sSPName, args);
			}

		/// <summary>
		/// limit is passed to the base together with the formatted qualifier.
		/// </summary>
		public IEntityObjectList<ListMedicationRoute> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListMedicationRoute>)base.FindWithLimit(limit, qual);
		}
	}
}
