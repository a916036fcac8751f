/*
 * A typed query front end for NDD_SearchDosingSuggestionsSigs. Each method forwards to
 * ObjectFactoryView or to the ObjectContext and, where needed, casts the result to the entity's
 * own object or list type, adding no filtering of its own.
 */
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class NDD_SearchDosingSuggestionsSigsFactory : ObjectFactoryView<NDD_SearchDosingSuggestionsSigs>
    {
        #region Constructor

        public NDD_SearchDosingSuggestionsSigsFactory(ObjectContext context) : base(context)
        {
        }
        #endregion
        public NDD_SearchDosingSuggestionsSigs ReplaceObject(string arg0)
        {
            // Despite the name, this forwards to ReloadObject with the same key.
            return ReloadObject(arg0);
        }
        public NDD_SearchDosingSuggestionsSigs FindObject(string arg0)
        {
            return base.FindObject(arg0);
        }
        public new IEntityObjectList<NDD_SearchDosingSuggestionsSigs> Find(Qualifier q)
        {
            return base.Find(q);
        }
        public new IEntityObjectList<NDD_SearchDosingSuggestionsSigs> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier from the format and its arguments, then follows the same path
            // as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        public new IEntityObjectList<NDD_SearchDosingSuggestionsSigs> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure through the base. The cast throws
            // InvalidCastException if the returned list is not of this entity type.
            return (IEntityObjectList<NDD_SearchDosingSuggestionsSigs>) base.FindStoredProcedure(sSPName, args);
        }
        public new IEntityObjectList<NDD_SearchDosingSuggestionsSigs> FindAllObjects()
        {
            return (IEntityObjectList<NDD_SearchDosingSuggestionsSigs>)base.FindAllObjects();
        }
        public IEntityObjectList<NDD_SearchDosingSuggestionsSigs> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than through this factory's base.
            return (IEntityObjectList<NDD_SearchDosingSuggestionsSigs>)base.Context.ReplaceEntityList(sSPName, args);
        }
    }

}
