/*
 * Looks up ViewFindFormattingTemplate entities for an ObjectContext by primary key, by qualifier,
 * through a named stored procedure or as the whole view, handing each request to the
 * ObjectFactoryView base or to the context and casting the result to the typed list.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Define class ViewFindFormattingTemplateFactory that maps to database objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindFormattingTemplateFactory : ObjectFactoryView<ViewFindFormattingTemplate>
	{
		public ViewFindFormattingTemplateFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// Wraps the Guid as the single key value, matching the one primary key column
		/// FormattingTemplateUid in the map, and asks the base to reload that object.
		/// </summary>
		public ViewFindFormattingTemplate ReplaceObject(Guid arg0)
		{
			return ReloadObject(new object[] {arg0});
		}
		
		public ViewFindFormattingTemplate FindObject(Guid arg0)
		{
			return FindObject(new object[] {arg0});
		}
	
		public IEntityObjectList<ViewFindFormattingTemplate> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then goes through
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewFindFormattingTemplate> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		public IEntityObjectList<ViewFindFormattingTemplate> FetchEntityList(string sSPName, params object[] args)
		{
    		return (IEntityObjectList<ViewFindFormattingTemplate>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewFindFormattingTemplate> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindFormattingTemplate>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes to the context's ReplaceEntityList rather than to the
		/// base factory.
		/// </summary>
		public IEntityObjectList<ViewFindFormattingTemplate> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFindFormattingTemplate>)Context.ReplaceEntityList(sSPName, args);
		}		
	}	
}
