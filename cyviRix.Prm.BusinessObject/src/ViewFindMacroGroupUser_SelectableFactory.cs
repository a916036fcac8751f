using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /*
     * Generated from relative path: obj\2410\generated\ViewFindMacroGroupUser_SelectableFactory.cs
     * -------------------------------------------------------------
     */

    // DO NOT MODIFY -- THIS IS A GENERATED FILE -- DO NOT MODIFY

    /// <summary>
    ///  Provides database access to objects of type ViewFindMacroGroupUser_Selectable.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindMacroGroupUser_SelectableFactory
    : ObjectFactoryView<ViewFindMacroGroupUser_Selectable>
    {
        /// <summary>
        ///  Standard constructor.  The context parameter must not be null.
        /// </summary>
        /// <param name="context"> the data context that this factory will be attached to.</param>
        public ViewFindMacroGroupUser_SelectableFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        ///  Find the object with the specified values for its primary key
        ///   fields, reload from database if already present.
        /// </summary>
        /// <returns> an ViewFindMacroGroupUser_Selectable instance for this database or null
        ///   if no matching row could be found.</returns>
        public ViewFindMacroGroupUser_Selectable ReplaceObject(System.Guid arg0)
        {
            // The row is read again from the database even when the object is already cached, and
            // its values are replaced.
            return base.ReloadObject(new object[] { arg0 });
        }
        /// <summary>
        ///  Find the object with the specified values for its primary key
        ///   fields.
        /// </summary>
        /// <returns> an ViewFindMacroGroupUser_Selectable instance for this database or null
        ///   if no matching row could be found.</returns>
        public ViewFindMacroGroupUser_Selectable FindObject(System.Guid arg0)
        {
            // The single Guid is wrapped in an array because the key has one column,
            // MacroGroupUid.
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        ///  Find all the object instances for ViewFindMacroGroupUser_Selectable from the database that match
        ///   the qualifier.
        /// </summary>
        /// <param name="q">
        ///  The qualifier used to filter out the resulting list.  null will result in
        ///  retrieving all instances.
        ///  </param>
        /// <returns> an IObjectList containing 0 or more ViewFindMacroGroupUser_Selectable instances.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser_Selectable> Find(Qualifier q)
        {
            // select by real qualifier.
            return base.Find(q);
        }

        /// <summary>
        /// Find all the object instances for ViewFindMacroGroupUser_Selectable from the database that match
        /// the qualifier.
        /// </summary>
        /// <param name="qualifierFormat">
        /// The qualifier used to filter out the resulting list.  null will result in
        /// retrieving all instances.
        ///  </param>
        /// <param name="parameters">The aguments to be placed into the qualifierFormat</param>
        /// <returns> an IObjectList containing 0 or more ViewFindMacroGroupUser_Selectable instances.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser_Selectable> Find(String qualifierFormat, params Object[] parameters)
        {
            // The format string and parameters become a Qualifier, so both Find overloads share
            // base.Find.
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
        public IEntityObjectList<ViewFindMacroGroupUser_Selectable> FetchEntityList(String sSPName, params object[] args)
        {
            // The stored procedure must return columns that fit the
            // ViewFindMacroGroupUser_Selectable map, or the cast list will not hold valid objects.
            IEntityObjectList<ViewFindMacroGroupUser_Selectable> objList = (IEntityObjectList<ViewFindMacroGroupUser_Selectable>)FindStoredProcedure(sSPName, args);
            return objList;
        }

        /// <summary>
        ///  Find all instances for ViewFindMacroGroupUser_Selectable.  This is useful when you need to work
        ///  on every instance of ViewFindMacroGroupUser_Selectable in the database.
        /// </summary>
        /// <returns> an IObjectList containing all ViewFindMacroGroupUser_Selectable instances.</returns>
        public IEntityObjectList<ViewFindMacroGroupUser_Selectable> FindAllObjects()
        {
            // This returns every row of the view, with no filter at all.
            return (IEntityObjectList<ViewFindMacroGroupUser_Selectable>)base.FindAllObjects();
        }

        /// <summary>
        /// This is also called by generated code to support stored procedures for the view find.
        /// </summary>
        /// <param name="sSPName"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public IEntityObjectList<ViewFindMacroGroupUser_Selectable> ReplaceEntityList(String sSPName, params object[] args)
        {
            // The fetch goes through Context.ReplaceEntityList, which, as its name shows, replaces
            // objects that are already loaded with the fetched rows.
            IEntityObjectList<ViewFindMacroGroupUser_Selectable> objList = (IEntityObjectList<ViewFindMacroGroupUser_Selectable>)Context.ReplaceEntityList(sSPName, args);
            return objList;
        }
    }
}
