/*
 * Gives typed access to ListFormattingTemplate objects held in an ObjectContext by wrapping the
 * untyped ObjectFactoryTable base. Each method forwards to the base table or its context and casts
 * the result to ListFormattingTemplate or to its entity list type. Single Guid keys are packed
 * into one-element object arrays, which is the key form the base methods take.
 */
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListFormattingTemplateFactory : ObjectFactoryTable<ListFormattingTemplate>
	{
		public ListFormattingTemplateFactory(ObjectContext context) : base(context)
		{
		}
	
		public ListFormattingTemplate CreateObject(System.Guid pkvalue)
		{
			return (ListFormattingTemplate)base.CreateObject(new object[] { pkvalue });
		}
	
		/// <summary>
		/// Despite its name, this reloads rather than replaces: the Guid key goes to
		/// base.ReloadObject.
		/// </summary>
		public ListFormattingTemplate ReplaceObject(System.Guid arg0)
		{
			return (ListFormattingTemplate)base.ReloadObject(new object[] { arg0 });
		}
	
		public ListFormattingTemplate FindObject(System.Guid arg0)
		{
			return (ListFormattingTemplate)base.FindObject(new object[] { arg0 });
		}
	
		public IEntityObjectList<ListFormattingTemplate> Find(Qualifier q)
		{
			return (IEntityObjectList<ListFormattingTemplate>)base.Find(q);
		}
	
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then calls the Find(Qualifier)
		/// overload above, so both overloads end in the same cast.
		/// </summary>
		public IEntityObjectList<ListFormattingTemplate> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListFormattingTemplate>)this.Find(qual);
		}
	
		public IEntityObjectList<ListFormattingTemplate> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListFormattingTemplate>)base.FindStoredProcedure(sSPName, args);
		}
	
		public IEntityObjectList<ListFormattingTemplate> FindAllObjects()
		{
			return (IEntityObjectList<ListFormattingTemplate>)base.FindAllObjects();
		}	
	
		/// <summary>
		/// Unlike FetchEntityList, this goes through the context instead of the factory table.
		/// </summary>
		public IEntityObjectList<ListFormattingTemplate> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListFormattingTemplate>)base.Context.ReplaceEntityList(sSPName, args);
		}
	
		public IEntityObjectList<ListFormattingTemplate> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListFormattingTemplate>)base.FindWithLimit(limit, qual);
		}
	}
}
