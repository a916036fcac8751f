using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Web;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class extends the designer defined stub with strongly typed UIDList items
    /// </summary>
    public class UidList : UidListBase, IFindControlMultiSelect
    {
        #region Initialization

        /// <summary>
        /// Wraps the XML property propName of eo as a typed list of items.
        /// </summary>
        public UidList(IEntityObject eo, string propName)
            : base(eo, propName)
        {
        }

        #endregion

        #region Implementation of IFindControlMultiSelect

        public IList Items
        {
            get { return items; }
        }

        public List<IFindControlDataDisplayOrder> SortedItems
        {
            get
            {
                // Sorted by DisplayOrder, where an unset order counts as 0.
                return ObjectHelper.SortList<IFindControlDataDisplayOrder, item>(base.items, "DisplayOrder", true);
            }
        }

        public IFindControlData Add()
        {
            return this.Additems();
        }

        public void Remove(IFindControlData fcd)
        {
            this.DeleteValue((Neo.Core.IXmlRepeatableProperty)fcd);
        }

        #endregion

        /// <summary>
        /// Matches on the Uid attribute as text using Guid's default string form.
        /// </summary>
        public item GetItem(Guid uid)
        {
            return this.Getitems("Uid", uid.ToString(), false);
        }

        /// <summary>
        /// Refreshes each item's Name from the table for businessObject with one batched query;
        /// items whose row is not found keep their old name.
        /// </summary>
        public static new void UpdateNames(ObjectContext objectContext, UidList list, Type businessObject)
        {
            List<Guid> uids = new List<Guid>();
            foreach (item i in list.items)
            {
                uids.Add(i.Uid);
            }

            // A missing map is a programming error, reported as a DeveloperException.
            IEntityMap em = ObjectContext.EntityMapFactory.GetMap(businessObject, true);
            if (em == null) throw new DeveloperException("The EntityMap " + businessObject.Name + " could not be found");

            DynamicQualifier q = new DynamicQualifier();
            // assume the primary key is a single value
            q.AppendInCondition(em.PrimaryKeyColumns[0], uids.ToArray());

            FetchSpecification sp = new FetchSpecification(em);
            sp.Qualifier = q.Qualifer;

            // The fetch is run only to preload rows into the context; its result is not used
            // directly.
            objectContext.GetObjects(sp);

            foreach (UidList.item i in list.items)
            {
                // since the objects were preloaded, this call will not cause another query to be performed
                // each of these calls will result in a DataRow being returned and thus the NAME property updated
                IEntityObject eo = objectContext.GetObjectFromTable(em.TableName, i.Uid);
                if (eo != null)
                {
                    string name = eo.GetProperty<string>("Name");

                    // Assigning only on a difference avoids marking the XML as changed when
                    // nothing changed.
                    if (string.Compare(i.Name, name) != 0) i.Name = name;
                }
            }
        }

        #region Class item

        /// <summary>
        /// There is some logic affecting the behavior of these props.
        /// </summary>
        public new class item : UidListBase.itemBase, IFindControlDataDisplayOrder
        {
            #region Initialization

            public item(XmlElement element)
                : base(element)
            { }

            public item(XmlElement element, ObjectContext context)
                : base(element, context)
            { }

            #endregion

            /// <summary>
            /// Display order, zero when not set
            /// </summary>
            public int DisplayOrder
            {
                // A null stored order reads as 0, so unset items sort with those explicitly set to
                // 0.
                get { return (base.DisplayOrder.HasValue ? base.DisplayOrder.Value : 0); }
                set { base.DisplayOrder = value; }
            }
        }

        #endregion

    }
}
