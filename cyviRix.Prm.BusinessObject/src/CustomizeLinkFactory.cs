/*
 * Typed factory for CustomizeLink entities that narrows the generic table factory's object-array
 * and qualifier calls to this entity type. Single-key lookups wrap the Guid in a one-element array
 * before handing it on, and list results are cast to the CustomizeLink list interface.
 */
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class CustomizeLinkFactory : Neo.Framework.ObjectFactoryTable<global::cyviRix.Prm.BusinessObject.CustomizeLink>
    {
        #region Constructor
        public CustomizeLinkFactory(Neo.Core.ObjectContext context) : base(context) {}
        #endregion

        #region Public Methods
        /// <summary>
        /// The key is passed as a one-element array, matching the single Guid key this entity uses.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.CustomizeLink CreateObject(System.Guid pkvalue)
        {
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Forwards to the base ReloadObject with the key wrapped in an array.
        /// </summary>
        public global::cyviRix.Prm.BusinessObject.CustomizeLink ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0 } );
        }
        public global::cyviRix.Prm.BusinessObject.CustomizeLink FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[]{arg0});
        }
        public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        /// <summary>
        /// Builds the qualifier from a format string and its arguments via Qualifier.Format, then
        /// runs the same search as the Qualifier overload. FindWithLimit does the same, then passes
        /// limit to the base.
        /// </summary>
        public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink> Find(string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        /// <summary>
        /// Runs the named stored procedure with args through FindStoredProcedure and casts the
        /// result to the typed list. ReplaceEntityList instead routes the same kind of call through
        /// the context.
        /// </summary>
        public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink> FetchEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink>)FindStoredProcedure(sSPName, args);
        }
        public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink>)base.FindAllObjects();
        }

        public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink>)Context.ReplaceEntityList(sSPName, args);
        }

        public Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<global::cyviRix.Prm.BusinessObject.CustomizeLink>)base.FindWithLimit(limit, q);
        }

        #endregion
    }
}
