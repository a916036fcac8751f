/*
 * Gives typed entry points over the generic table factory for RelMessageTypeMessageSubType rows.
 * Single Guid keys are wrapped into the object arrays the base methods expect. Untyped list
 * results are cast to the typed list interface. Format-string queries are first turned into a
 * Qualifier by Qualifier.Format.
 */
using System;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;


namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class RelMessageTypeMessageSubTypeFactory : ObjectFactoryTable<RelMessageTypeMessageSubType>
	{
		public RelMessageTypeMessageSubTypeFactory(ObjectContext context) : 
				base(context)
		{
		}
		public RelMessageTypeMessageSubType CreateObject(Guid pkvalue)
		{
			// The key array has one element because the table's primary key is the single
			// RelMessageTypeMessageSubTypeUid column.
			return base.CreateObject(new object[]{pkvalue});
		}
		public RelMessageTypeMessageSubType ReplaceObject(Guid arg0)
		{
			// Despite the name, this calls ReloadObject with the key.
			return base.ReloadObject(new object[]{arg0});
		}
		public RelMessageTypeMessageSubType FindObject(Guid arg0)
		{
			return base.FindObject(new Object[]{arg0});
		}
		public IEntityObjectList<RelMessageTypeMessageSubType> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public IEntityObjectList<RelMessageTypeMessageSubType> Find(string qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<RelMessageTypeMessageSubType> FetchEntityList(string sSPName, params Object[] args)
		{
			// Runs the named stored procedure with args and casts the returned list.
			return (IEntityObjectList<RelMessageTypeMessageSubType>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<RelMessageTypeMessageSubType> FindAllObjects()
		{
			return (IEntityObjectList<RelMessageTypeMessageSubType>)base.FindAllObjects();
		}
		public IEntityObjectList<RelMessageTypeMessageSubType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the owning ObjectContext rather than the factory's base methods.
			return (IEntityObjectList<RelMessageTypeMessageSubType>)((ObjectContext)base.Context).ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<RelMessageTypeMessageSubType> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters)
		{
			// The limit is passed to the base query along with the qualifier built from the format
			// string.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelMessageTypeMessageSubType>)base.FindWithLimit(limit, q);
		}

	}
}
