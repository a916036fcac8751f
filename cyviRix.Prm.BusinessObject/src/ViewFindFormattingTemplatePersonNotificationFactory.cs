/*
 * Looks up ViewFindFormattingTemplatePersonNotification entities for an ObjectContext by primary
 * key, by qualifier, through a named stored procedure or as the whole view. Each request goes to
 * the ObjectFactoryView base or to the context, and list results are cast to the typed list
 * interface.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Define class ViewFindFormattingTemplatePersonNotificationFactory that maps to database objects.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindFormattingTemplatePersonNotificationFactory : ObjectFactoryView<ViewFindFormattingTemplatePersonNotification>
	{
		public ViewFindFormattingTemplatePersonNotificationFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// Wraps the Guid as the single key value in a one-element array and asks the base to
		/// reload that object.
		/// </summary>
		public ViewFindFormattingTemplatePersonNotification ReplaceObject(Guid arg0)
		{
			return ReloadObject(new object[] {arg0});
		}
		
		public ViewFindFormattingTemplatePersonNotification FindObject(Guid arg0)
		{
			return FindObject(new object[] {arg0});
		}
	
		public IEntityObjectList<ViewFindFormattingTemplatePersonNotification> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then goes through
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewFindFormattingTemplatePersonNotification> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// The cast assumes the base returns this typed list; any other list type would raise
		/// InvalidCastException.
		/// </summary>
		public IEntityObjectList<ViewFindFormattingTemplatePersonNotification> FetchEntityList(string sSPName, params object[] args)
		{
    		return (IEntityObjectList<ViewFindFormattingTemplatePersonNotification>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewFindFormattingTemplatePersonNotification> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindFormattingTemplatePersonNotification>)base.FindAllObjects();
		}

		/// <summary>
		/// Unlike FetchEntityList, this goes to the context's ReplaceEntityList rather than to the
		/// base factory.
		/// </summary>
		public IEntityObjectList<ViewFindFormattingTemplatePersonNotification> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewFindFormattingTemplatePersonNotification>)Context.ReplaceEntityList(sSPName, args);
		}		
	}	
}
