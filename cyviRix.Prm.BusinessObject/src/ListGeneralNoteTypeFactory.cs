/*
 * Typed front over ObjectFactoryTable for ListGeneralNoteType. Each method forwards to the base
 * factory or the context and casts the result to the entity type or its typed list, so callers
 * need no casts. The overloads that take a format string first build a Qualifier with
 * Qualifier.Format from the pattern and its parameters.
 */
using Neo.Framework;
using Neo.Core;
using System;


using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListGeneralNoteTypeFactory : ObjectFactoryTable<ListGeneralNoteType>
	{
		public ListGeneralNoteTypeFactory(ObjectContext context) : base(context) {}

		public new ListGeneralNoteType CreateObject(Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		public new ListGeneralNoteType ReplaceObject(Guid arg0)
		{
			// Forwards to base.ReloadObject with the given key, whatever the method name suggests.
			return base.ReloadObject(arg0);
		}

		public new ListGeneralNoteType FindObject(Guid arg0)
		{
			return (ListGeneralNoteType) base.FindObject(arg0);
		}

        public new IEntityObjectList<ListGeneralNoteType> Find(Qualifier q)
        {
            return base.Find(q);
        }

		public new IEntityObjectList<ListGeneralNoteType> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListGeneralNoteType>)base.Find(q);
		}

		public IEntityObjectList<ListGeneralNoteType> FetchEntityList( string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListGeneralNoteType>) FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ListGeneralNoteType> FindAllObjects()
		{
			return (IEntityObjectList<ListGeneralNoteType>) base.FindAllObjects();
		}

		public IEntityObjectList<ListGeneralNoteType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context's ReplaceEntityList, not the factory's own
			// FindStoredProcedure used by FetchEntityList.
			return (IEntityObjectList<ListGeneralNoteType>) Context.ReplaceEntityList(sSPName, args);
		}

		public new IEntityObjectList<ListGeneralNoteType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListGeneralNoteType>) base.FindWithLimit(limit, q);
		}
	}
}
