/*
 * Typed factory for RelProviderGraphicNoteRosPE objects within an ObjectContext. The primary key
 * is a single Guid, so each key-based method wraps it in a one-element object array for the base
 * methods, which take key value arrays. The query methods either pass a Qualifier through, or
 * first build one with Qualifier.Format from a format string and parameters. Results from the
 * untyped base calls are cast to the typed list interface.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Resources;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing.Design;
	using System.Xml;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using Formatting = System.Xml.Formatting;

	#region RelProviderGraphicNoteRosPE Factory Definition
	[ExcludeFromCodeCoverage]
	public class RelProviderGraphicNoteRosPEFactory : ObjectFactoryTable<RelProviderGraphicNoteRosPE>
	{
		#region Constructors
		public RelProviderGraphicNoteRosPEFactory(ObjectContext context) : base(context) {}
		#endregion
		#region Exposed Methods
		/// <summary>
		/// Passes the Guid as the only element of the key array, in primary-key column order.
		/// </summary>
		public RelProviderGraphicNoteRosPE CreateObject(Guid pkvalue) 
		{
			return base.CreateObject(new Object[]{ pkvalue });
		}
		/// <summary>
		/// Despite its name, this forwards to the base ReloadObject with the same one-element key
		/// array.
		/// </summary>
		public RelProviderGraphicNoteRosPE ReplaceObject(Guid arg0) 
		{
			return base.ReloadObject(new Object[]{ arg0 });
		}
		public RelProviderGraphicNoteRosPE FindObject(Guid arg0) 
		{
			return base.FindObject(new Object[]{ arg0 });
		}
		public IEntityObjectList<RelProviderGraphicNoteRosPE> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Formats the qualifier before the query, so format and parameters must agree in count.
		/// </summary>
		public IEntityObjectList<RelProviderGraphicNoteRosPE> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<RelProviderGraphicNoteRosPE> FetchEntityList(string sSPName, params object[] args) 
		{
			// Runs the named stored procedure through the base factory and casts its rows to the
			// typed list.
			return (IEntityObjectList<RelProviderGraphicNoteRosPE>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<RelProviderGraphicNoteRosPE> FindAllObjects() 
		{
			return (IEntityObjectList<RelProviderGraphicNoteRosPE>)base.FindAllObjects();
		}
		public IEntityObjectList<RelProviderGraphicNoteRosPE> ReplaceEntityList(string sSPName, params object[] args) 
		{
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList instead of
			// a factory method.
			return (IEntityObjectList<RelProviderGraphicNoteRosPE>)base.Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<RelProviderGraphicNoteRosPE> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit is passed straight to the base FindWithLimit together with the formatted
			// qualifier.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelProviderGraphicNoteRosPE>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
	#endregion
}
