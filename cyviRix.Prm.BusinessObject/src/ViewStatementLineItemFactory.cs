using System;
using System.Runtime.CompilerServices;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed entry point for loading ViewStatementLineItem rows, by key, by qualifier or by stored
    /// procedure.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public  class ViewStatementLineItemFactory : ObjectFactoryUDFTable<ViewStatementLineItem>
    {
        /// <summary>
        /// Constructor which takes an object context
        /// </summary>
        public ViewStatementLineItemFactory(ObjectContext context) : base(context)
        {
        }
        /// <summary>
        /// Create a new ViewStatementLineItem using the primary key
        /// </summary>
        public ViewStatementLineItem CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in a one-element array because the base class takes composite
            // keys as object arrays; this entity has a single Guid key.
            return(base.CreateObject(new object[]{ pkvalue}));
        }
        /// <summary>
        /// Create a new ViewStatementLineItem using the replacement definition
        /// </summary>			
		public ViewStatementLineItem ReplaceObject(object[] eMapArgs, System.Guid arg0)
		{
			// Reloads the row for the given key using the replacement mapping arguments, instead
			// of creating a new object.
			return(base.ReloadObject(eMapArgs, new object[]{ arg0}));
		}
		/// <summary>
        /// Find a ViewStatementLineItem using the primary key
        /// </summary>
        public new ViewStatementLineItem FindObject(System.Guid arg0)
        {
            // The new modifier hides the base FindObject, so only callers typed as this factory
            // get the Guid overload.
            return FindObject(new object[]{ arg0});
        }
        /// <summary>
        /// Find a ViewStatementLineItem using a qualifier
        /// </summary>
        public IEntityObjectList<ViewStatementLineItem> Find(Qualifier q)
        {
            return (IEntityObjectList<ViewStatementLineItem>)(base.Find(q));
        }
        /// <summary>
        /// Find a list of ViewStatementLineItem using a qualifier string format
        /// </summary>
        public IEntityObjectList<ViewStatementLineItem> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and its parameters are turned into a Qualifier first, so this
            // overload behaves the same as Find(Qualifier).
            Qualifier aQualifier= Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ViewStatementLineItem>)(base.Find(aQualifier));
        }
        /// <summary>
        /// Fetch a entity list using stored procedure
        /// </summary>
        public IEntityObjectList<ViewStatementLineItem> FetchEntityList(string sSPName, params object[] args)
        {
            // The result shape is assumed to match this entity's columns; the cast fails if the
            // procedure returns some other entity type.
            return (IEntityObjectList<ViewStatementLineItem>)(FindStoredProcedure(sSPName, args));
        }
        /// <summary>
        /// Returns all the objects from the database
        /// </summary>							
        public IEntityObjectList<ViewStatementLineItem> FindAllObjects()
        {
			return (IEntityObjectList<ViewStatementLineItem>)(base.FindAllObjects());
        }
        /// <summary>
        /// Replace the entity object list executing the stored procedure
        /// </summary>
        public IEntityObjectList<ViewStatementLineItem> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than this factory, so the entity list that is
            // already loaded gets replaced instead of being added to.
            return (IEntityObjectList<ViewStatementLineItem>)(Context.ReplaceEntityList(sSPName, args));
        }
    }
}
