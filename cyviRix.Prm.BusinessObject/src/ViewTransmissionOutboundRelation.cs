/*
 * Typed wrapper over a relation from an owning entity to its ViewTransmissionOutbound rows. Each
 * list method asks the entity map factory for a new empty list and has the base class fill it, so
 * every call returns a separate list instance. GetReadOnlyList also marks that list read-only. The
 * GetSortedList overloads order it by one property name, by several property names or by a
 * comparer.
 */
using Neo.Core;
using System.Data;
using Neo.Framework;
using System.Collections;
using cyviRix.Prm.BusinessObject;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ViewTransmissionOutboundRelation : ObjectRelationBase<ViewTransmissionOutbound>
    {
       	#region Constructor
        /// <summary>
        /// Binds the relation named aRelation on entity eo. The second overload also passes update
        /// and delete rules to the base.
        /// </summary>
        public ViewTransmissionOutboundRelation( IEntityObject eo, string aRelation ):base(eo,aRelation){}
        public ViewTransmissionOutboundRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule):base(eo,aRelation,updateRule,deleteRule){}
		#endregion Constructor

        #region Methods
        public IEntityObjectList<ViewTransmissionOutbound> GetReadOnlyList()
        {
            IEntityObjectList<ViewTransmissionOutbound> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionOutbound>();
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<ViewTransmissionOutbound> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewTransmissionOutbound> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionOutbound>();
            // propName and dir go straight to the base sort. Because the list is created per call,
            // sorting never reorders a list returned earlier.
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ViewTransmissionOutbound> GetSortedList(System.String[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<ViewTransmissionOutbound> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionOutbound>();
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        public IEntityObjectList<ViewTransmissionOutbound> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewTransmissionOutbound> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewTransmissionOutbound>();
            base.CopyToListAndSort(list, comparer);
            return list;
        }

        public IEntityObjectList<ViewTransmissionOutbound> Find(string qualifierFormat, params object[] parameters)
        {
            // The base result is cast with as, so anything other than an IEntityObjectList of this
            // entity type comes back as null.
            return base.Find(qualifierFormat, parameters) as IEntityObjectList<ViewTransmissionOutbound>;
        }

        #endregion Methods
    }
}
