using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /*
     * Generated from relative path: obj\2410\generated\ViewFindMacroGroupUserFactory.cs
     * -------------------------------------------------------------
     */

    // DO NOT MODIFY -- THIS IS A GENERATED FILE -- DO NOT MODIFY

    /// <summary>
    ///  Provides database access to objects of type ViewFindMacroGroupUser.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindMacroGroupUserFactory
    : ObjectFactoryView<ViewFindMacroGroupUser>
    {
        /// <summary>
        ///  Standard constructor.  The context parameter must not be null.
        /// </summary>
        /// <param name="context"> the data context that this factory will be attached to.</param>
        public ViewFindMacroGroupUserFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        ///  Find the object with the specified values for its primary key
        ///   fields, reload from database if already present.
        /// </summary>
        /// <returns> an ViewFindMacroGroupUser instance for this database or null
        ///   if no matching row could be found.</returns>
        public ViewFindMacroGroupUser ReplaceObject(System.Guid arg0)
        {
            // ReloadObject rereads the row from the database even if the object is already in the
            // context, so any cached values are replaced.
            return base.ReloadObject(new object[] { arg0 });
        }
        /// <summary>
        ///  Find the object with the specified values for its primary key
        ///   fields.
        /// </summary>
        /// <returns> an ViewFindMacroGroupUser instance for this database or null
        ///   if no matching row could be found.</returns>
        public ViewFindMacroGroupUser FindObject(System.Guid arg0)
        {
            // The key is passed as a one-element array because the view's primary key has a single
            // column, MacroGroupUid.
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        ///  Find all the object instances for ViewFindMacroGroupUser from the database that match
        ///   the qualifier.
        /// </summary>
        /// <param name="q">
        ///  The qualifier used to filter out the resulting list.  null will result in
        ///  retrieving all instances.
        ///  </param>
        /// <returns> an IObjectList containing 0 or more ViewFindMacroGroupUser instances.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser> Find(Qualifier q)
        {
            // select by real qualifier.
            return base.Find(q);
        }

        /// <summary>
        /// Find all the object instances for ViewFindMacroGroupUser from the database that match
        /// the qualifier.
        /// </summary>
        /// <param name="qualifierFormat">
        /// The qualifier used to filter out the resulting list.  null will result in
        /// retrieving all instances.
        ///  </param>
        /// <param name="parameters">The aguments to be placed into the qualifierFormat</param>
        /// <returns> an IObjectList containing 0 or more ViewFindMacroGroupUser instances.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser> Find(String qualifierFormat, params Object[] parameters)
        {
            // The format string and its parameters are turned into a Qualifier first, so both Find
            // overloads take the same base path.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // select by real qualifier.
            return base.Find(q);
        }

        /// <summary>
        /// This i called by generated code to support stored procedures for the view find.
        /// </summary>
        /// <param name="sSPName"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public IEntityObjectList<ViewFindMacroGroupUser> FetchEntityList(String sSPName, params object[] args)
        {
            // The stored procedure's rows come back as a non-generic list and are cast to the
            // typed list; the procedure must return columns that match this view's map.
            IEntityObjectList<ViewFindMacroGroupUser> objList = (IEntityObjectList<ViewFindMacroGroupUser>)FindStoredProcedure(sSPName, args);
            return objList;
        }

        /// <summary>
        ///  Find all instances for ViewFindMacroGroupUser.  This is useful when you need to work
        ///  on every instance of ViewFindMacroGroupUser in the database.
        /// </summary>
        /// <returns> an IObjectList containing all ViewFindMacroGroupUser instances.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser> FindAllObjects()
        {
            // This loads every row of the view with no filter.
            return (IEntityObjectList<ViewFindMacroGroupUser>)base.FindAllObjects();
        }

        /// <summary>
        /// This is also called by generated code to support stored procedures for the view find.
        /// </summary>
        /// <param name="sSPName"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public IEntityObjectList<ViewFindMacroGroupUser> ReplaceEntityList(String sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through Context.ReplaceEntityList, whose name
            // shows that objects already loaded are replaced by the fetched rows.
            IEntityObjectList<ViewFindMacroGroupUser> objList = (IEntityObjectList<ViewFindMacroGroupUser>)Context.ReplaceEntityList(sSPName, args);
            return objList;
        }
    }
}
