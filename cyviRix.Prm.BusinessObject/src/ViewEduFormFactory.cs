/*
 * Looks up ViewEduForm entities by a single Guid key, by a qualifier, through a stored procedure,
 * or all at once, casting untyped base results to typed lists. Most members are virtual, so a
 * subclass can override them.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region ObjectFactory
	/// <summary>
	/// Object factory class for mapping object ViewEduForm and implementing the ObjectFactory specific methods.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class ViewEduFormFactory : ObjectFactoryView<ViewEduForm>
	{
		public ViewEduFormFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// Wraps the single Guid in a one-element array and reloads the entity through
		/// ReloadObject.
		/// </summary>
		public virtual ViewEduForm ReplaceObject(System.Guid arg0) { return ReloadObject(new object[] { arg0 }); } 
		public virtual ViewEduForm FindObject(System.Guid arg0) { return FindObject(new object[] { arg0 }); } 
		public virtual IEntityObjectList<ViewEduForm> Find(Qualifier q) => base.Find(q);
		/// <summary>
		/// Calls this class's virtual Find(Qualifier), so overriding that method also changes this
		/// string-based lookup.
		/// </summary>
		public virtual IEntityObjectList<ViewEduForm> Find(string qualifierFormat, params object[] parameters) { var q = Qualifier.Format(qualifierFormat, parameters); return Find(q); } 
		public virtual IEntityObjectList<ViewEduForm> FetchEntityList(string sSPName, params object[] args)=> (IEntityObjectList<ViewEduForm>)this.FindStoredProcedure(sSPName, args);
		/// <summary>
		/// The only lookup that hides its base with new instead of being virtual, so a subclass
		/// cannot override it.
		/// </summary>
		public new IEntityObjectList<ViewEduForm> FindAllObjects()=> (IEntityObjectList<ViewEduForm>)base.FindAllObjects();
		public virtual IEntityObjectList<ViewEduForm> ReplaceEntityList(string sSPName, params object[] args)=> (IEntityObjectList<ViewEduForm>)this.Context.ReplaceEntityList(sSPName, args);
	}
	#endregion
}
#pragma warning restore CS1591
