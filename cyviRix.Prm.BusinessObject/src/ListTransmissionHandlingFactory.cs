/*
 * Provides typed creation, lookup and query entry points for ListTransmissionHandling objects
 * within one object context. Each method either wraps the single Guid key in a one-element object
 * array or builds a Qualifier. It then delegates to the generic table factory or the context and
 * casts the result to the typed list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A business object that represents a transmission handling for additional processing.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListTransmissionHandlingFactory : ObjectFactoryTable<ListTransmissionHandling>
	{
		public ListTransmissionHandlingFactory(Neo.Core.ObjectContext context) : base(context)
		{ }

		public ListTransmissionHandling CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Delegates to ReloadObject with the key wrapped in a one-element array.
		/// </summary>
		public ListTransmissionHandling ReplaceObject(Guid arg0)
		{
			return ReloadObject(new object[] { arg0 });
		}

		public ListTransmissionHandling FindObject(Guid arg0)
		{
			return base.FindObject(new object[] {
				arg0 });
		}

		public IEntityObjectList<ListTransmissionHandling> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format turns the format string and parameters into a Qualifier, so both Find
		/// overloads end in the same base call.
		/// </summary>
		public IEntityObjectList<ListTransmissionHandling> Find(string qualifierFormat, params Object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure; the explicit cast throws InvalidCastException if the
		/// result is not a list of this type.
		/// </summary>
		public IEntityObjectList<ListTransmissionHandling> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListTransmissionHandling>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListTransmissionHandling> FindAllObjects()
		{
			return (IEntityObjectList<ListTransmissionHandling>)base.FindAllObjects();
		}

		public IEntityObjectList<ListTransmissionHandling> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListTransmissionHandling>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The limit is passed through unchanged alongside the qualifier built from the format
		/// string.
		/// </summary>
		public IEntityObjectList<ListTransmissionHandling> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListTransmissionHandling>)base.FindWithLimit(limit, q);
		}
	}
}
