////------------------------------------------------------------------------------
// <generated>
//    Everything below "// <generated>"
//    is overwritten every time the DB is rebuilded
//    Don't change it
// </generated>
/////------------------------------------------------------------------------------
namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
	using Neo.Core;
	using System;

	/// <summary>
	/// Typed factory for the entity. Each method wraps the base table factory: it packs the single
	/// Guid key into the object array the base expects, and casts returned lists to this entity's
	/// list type.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPETemplateSystemFactory : ObjectFactoryTable<RelPETemplateSystem>
	{
		public RelPETemplateSystemFactory(ObjectContext context)
			: base(context)
		{ }

		/// <summary>
		/// Creates an object keyed by pkvalue. The constructor's defaults then fill the other
		/// columns.
		/// </summary>
		public RelPETemplateSystem CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Goes through ReloadObject with the key, rather than creating or finding the object.
		/// </summary>
		public RelPETemplateSystem ReplaceObject(Guid arg0)
		{
			return ReloadObject(new object[] { arg0 });
		}

		public RelPETemplateSystem FindObject(Guid arg0)
		{
			return (RelPETemplateSystem) base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<RelPETemplateSystem> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same search
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<RelPETemplateSystem> Find(string qualifierFormat, params object[] parameters)
		{
			var qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}

		public IEntityObjectList<RelPETemplateSystem> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelPETemplateSystem>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelPETemplateSystem> FindAllObjects()
		{
			return (IEntityObjectList<RelPETemplateSystem>) base.FindAllObjects();
		}

		/// <summary>
		/// Delegates to the context's ReplaceEntityList rather than to the base factory, unlike
		/// FetchEntityList.
		/// </summary>
		public IEntityObjectList<RelPETemplateSystem> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelPETemplateSystem>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Builds the qualifier the same way as Find, and passes limit to cap the number of
		/// results.
		/// </summary>
		public IEntityObjectList<RelPETemplateSystem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelPETemplateSystem>) base.FindWithLimit(limit, qualifier);
		}
	}
}
