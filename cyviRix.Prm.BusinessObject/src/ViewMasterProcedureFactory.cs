using Neo.Core;
using Neo.Framework;
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Contains factory services for type ViewMasterProcedure.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewMasterProcedureFactory : ObjectFactoryView<ViewMasterProcedure>
    {
        public ViewMasterProcedureFactory(ObjectContext context)
          : base(context)
        { }
        /// <summary>
        /// Factory service method for a single ViewMasterProcedure.
        /// </summary>
        public ViewMasterProcedure ReplaceObject(System.Guid arg0)
        {
            // Reloads the object by key from the store instead of using any cached copy.
            return ReloadObject(arg0);
        }

        /// <summary>
        /// Factory service method for a Find a single ViewMasterProcedure with primary keys.
        /// </summary>
        public ViewMasterProcedure FindObject(System.Guid arg0)
        {
            // The key is wrapped in an array because the base find takes composite keys; this view
            // has a single Guid key.
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        /// Custom find methods. Look at base base (QualifierObjectFactoryBase) for specific find, findrange, findall methods.
        /// </summary>
        public new IEntityObjectList<ViewMasterProcedure> Find(Qualifier q)
        {
           return (IEntityObjectList<ViewMasterProcedure>)base.Find(q);
        }

        public new IEntityObjectList<ViewMasterProcedure> Find(string qualifierFormat, params object[] parameters)
        {
            // Parameters are bound into the qualifier by Qualifier.Format instead of being pasted
            // into the text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ViewMasterProcedure> FetchEntityList(string sSPName, params object[] args)
        {
           // Runs the named stored procedure with these arguments; its result set must match this
           // view's columns for the cast to hold.
           return (IEntityObjectList<ViewMasterProcedure>)base.FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<ViewMasterProcedure> FindAllObjects()
        {
           return (IEntityObjectList<ViewMasterProcedure>)base.FindAllObjects();
        }

        public IEntityObjectList<ViewMasterProcedure> ReplaceEntityList(string sSPName, params object[] args)
        {
           // Goes through the context rather than the factory, replacing the entities loaded in
           // the context with the procedure's rows.
           return (IEntityObjectList<ViewMasterProcedure>)base.Context.ReplaceEntityList(sSPName, args);
        }

    }  // End of class
 
}  // End of namespace
