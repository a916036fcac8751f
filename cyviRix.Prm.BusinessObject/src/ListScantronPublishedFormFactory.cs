/*
 * Typed factory for ListScantronPublishedForm objects built on ObjectFactoryTable. Key-based
 * methods wrap the single Guid in a one-element object array for the base lookup. The string-based
 * finders first build a Qualifier with Qualifier.Format. Several results are cast from the base's
 * return value to the typed list interface.
 */
using log4net;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 0219
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ListScantronPublishedFormFactory : ObjectFactoryTable<ListScantronPublishedForm> {
		
		public ListScantronPublishedFormFactory(ObjectContext context) : base(context){}

		/// <summary>
		/// The Guid is passed as the only key value in a one-element array.
		/// </summary>
		public new ListScantronPublishedForm CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Delegates to the base ReloadObject with the same one-element key array.
		/// </summary>
		public new ListScantronPublishedForm ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public new ListScantronPublishedForm FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		public new IEntityObjectList<ListScantronPublishedForm> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Formats the qualifier from the text and parameters, then searches the same way as
		/// Find(Qualifier).
		/// </summary>
		public new IEntityObjectList<ListScantronPublishedForm> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier aQualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(aQualifier);
		}
	
		public new IEntityObjectList<ListScantronPublishedForm> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListScantronPublishedForm>)base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<ListScantronPublishedForm> FindAllObjects()
		{
			return (IEntityObjectList<ListScantronPublishedForm>)base.FindAllObjects();
		}
	
		public new IEntityObjectList<ListScantronPublishedForm> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListScantronPublishedForm>)base.Context.ReplaceEntityList(sSPName, args);
		}
	
		/// <summary>
		/// The limit is passed unchanged along with the formatted qualifier.
		/// </summary>
		public new IEntityObjectList<ListScantronPublishedForm> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier aQualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListScantronPublishedForm> )base.FindWithLimit(limit, aQualifier);
		}

	}
}
#pragma warning restore 0219
#pragma warning restore 1591
