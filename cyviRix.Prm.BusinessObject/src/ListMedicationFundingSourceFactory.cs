/*
 * Gives typed access to ListMedicationFundingSource objects in one ObjectContext by forwarding
 * each call to ObjectFactoryTable and casting untyped results to the typed list. Objects can be
 * looked up by key, by qualifier, through a stored procedure, as all rows, or with a row limit.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage] 	public class ListMedicationFundingSourceFactory : ObjectFactoryTable<ListMedicationFundingSource>
	{
		public ListMedicationFundingSourceFactory(ObjectContext context) : base(context) {}
		public ListMedicationFundingSource CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Forwards to ReloadObject.
		/// </summary>
		public ListMedicationFundingSource ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		public ListMedicationFundingSource FindObject(Guid arg0)
		{
			return base.FindObject(arg0);
		}
		public IEntityObjectList<ListMedicationFundingSource> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Qualifier.Format turns the format string and parameters into a Qualifier before the
		/// search.
		/// </summary>
		public IEntityObjectList<ListMedicationFundingSource> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<ListMedicationFundingSource> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast throws InvalidCastException if the result is not a list of
			// ListMedicationFundingSource.
			return (IEntityObjectList<ListMedicationFundingSource>) base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ListMedicationFundingSource> FindAllObjects()
 		{
			return (IEntityObjectList<ListMedicationFundingSource>) base.FindAllObjects();
		}
		public IEntityObjectList<ListMedicationFundingSource> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Calls the context directly rather than the factory base.
			return (IEntityObjectList<ListMedicationFundingSource>) Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<ListMedicationFundingSource> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListMedicationFundingSource>) base.FindWithLimit(limit, q);
		}
	}
}
