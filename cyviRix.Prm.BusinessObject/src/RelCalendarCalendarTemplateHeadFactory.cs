/*
 * Looks up, creates and reloads calendar template assignments, casting what the ObjectFactoryTable
 * base returns to the typed entity or list. The key-based methods wrap the single Guid key in an
 * object array, and the string overloads build a Qualifier with Qualifier.Format; CleanOverlap
 * uses that to fetch a calendar's assignments by CalendarUid.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Summary description for RelCalendarCalendarTemplateHeadFactory.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelCalendarCalendarTemplateHeadFactory : ObjectFactoryTable<RelCalendarCalendarTemplateHead>
	{
		public RelCalendarCalendarTemplateHeadFactory(ObjectContext context) : base(context)
		{
		}

		public RelCalendarCalendarTemplateHead CreateObject(Guid pkvalue)
		{
			// The single-column Guid key is passed to the base as a one-element array.
			return (RelCalendarCalendarTemplateHead)base.CreateObject(new object[]{pkvalue});
		}

		public RelCalendarCalendarTemplateHead ReplaceObject(Guid arg0)
		{
			// Despite its name, this calls the base ReloadObject with the key.
			return (RelCalendarCalendarTemplateHead)base.ReloadObject(new object[]{arg0});
		}

		public RelCalendarCalendarTemplateHead FindObject(Guid arg0)
		{
			return (RelCalendarCalendarTemplateHead)base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<RelCalendarCalendarTemplateHead> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<RelCalendarCalendarTemplateHead> Find(string qualifierFormat, params object[] parameters)
		{
			// Placeholders such as {0} are filled from parameters in order; CleanOverlap passes
			// "CalendarUid = {0}" with a Guid.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}
		public IEntityObjectList<RelCalendarCalendarTemplateHead> FetchEntityList(String sSPName, params object[] args)
		{
			return (IEntityObjectList<RelCalendarCalendarTemplateHead>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<RelCalendarCalendarTemplateHead> FindAllObjects()
		{
			return (IEntityObjectList<RelCalendarCalendarTemplateHead>)base.FindAllObjects();
		}

		public IEntityObjectList<RelCalendarCalendarTemplateHead> ReplaceEntityList(String sSPName, params object[] args)
		{
			// Goes through the context rather than the factory base, unlike FetchEntityList, which
			// calls FindStoredProcedure.
			return (IEntityObjectList<RelCalendarCalendarTemplateHead>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<RelCalendarCalendarTemplateHead> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			// Builds the qualifier the same way as Find and passes it to the base together with
			// the limit.
			return (IEntityObjectList<RelCalendarCalendarTemplateHead>)base.FindWithLimit(limit, qual);
		}
	}
}
