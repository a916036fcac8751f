/*
 * Provides a hierarchical picker over business objects. The top level lists interface business
 * objects from the ListInterfaceBusinessObject data, and each deeper level lists the public
 * instance properties of the type chosen above it. Each menu item carries a type name that
 * TypeResolver resolves when that item's children are needed, so a path steps from an object
 * through its property types. The overrides supply menus, autocomplete lists and items to
 * HierarchicalFindControl. BusinessObject turns the selected item back into a Type, and
 * InterfaceBusinesObjectUid exposes the Uid remembered along the way.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Prm.Client.Data;
using System.Reflection;
using Framework.Activation;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Menu item that also carries a type name. For a top-level item this is the business object
    /// name; for a property item it is the short name of the property's type.
    /// </summary>
    public class BusinessObjectHierarhicalMenuItem : HierarchicalMenuItem
    {
        protected string businessObject;
        public BusinessObjectHierarhicalMenuItem(string name, bool hasChildren, string businessObject)
            : base(name, hasChildren)
        {
            this.businessObject = businessObject;
        }
        public string BusinessObject { get { return businessObject; } }
    }
    public partial class FindBusinessObject : HierarchicalFindControl
    {
        /// <summary>
        /// Holds the Uid of the top-level item created or listed last. When GetAutoCompleteSource
        /// lists several objects, it ends up with the Uid of the last one.
        /// </summary>
        protected Guid interfaceBusiessObjectUid;
        public FindBusinessObject()
        {
            InitializeComponent();
        }
        /// <summary>
        /// A null parent means the top level, and a null part asks for every entry at that level.
        /// </summary>
        protected override List<HierarchicalMenuItem> GetHierarhicalMenuItems(HierarchicalMenuItem parentItem)
        {
            BusinessObjectHierarhicalMenuItem boParentItem = (BusinessObjectHierarhicalMenuItem)parentItem;
            return GetAutoCompleteSource(parentItem == null ? null : boParentItem.BusinessObject, null);
        }

        /// <summary>
        /// Turns a typed name into an item. At the top level it matches the name exactly against
        /// the interface business object list, takes the first match and remembers its Uid. Below
        /// that, it resolves the parent's type and matches a property name ignoring case, so "name"
        /// finds Name. Returns null when nothing matches.
        /// </summary>
        protected override HierarchicalMenuItem CreateHierarhicalMenuItem(HierarchicalMenuItem parentItem, string name)
        {
            if (parentItem == null)
            {
                ObjectContext oContext = DataObject.Context;
                ListInterfaceBusinessObjectFactory boFactory = new ListInterfaceBusinessObjectFactory(oContext);
                IEntityObjectList<ListInterfaceBusinessObject> itemList = boFactory.Find("Name={0}", name);
                if (itemList.Count > 0)
                {
                    ListInterfaceBusinessObject businessObject = (ListInterfaceBusinessObject)itemList[0];
                    interfaceBusiessObjectUid = businessObject.InterfaceBusinessObjectUid;
                    // Top-level items always report children.
                    BusinessObjectHierarhicalMenuItem selectedItem = new BusinessObjectHierarhicalMenuItem(businessObject.Name, true, businessObject.BusinessObject);
                    return selectedItem;
                }
                else
                {
                    return null;
                }
            }

            BusinessObjectHierarhicalMenuItem parentBOItem = (BusinessObjectHierarhicalMenuItem)parentItem;
            Type type = TypeResolver.GetTypeWithPartialName(parentBOItem.BusinessObject, true);

            PropertyInfo[] properties = type.GetProperties(BindingFlags.Instance
                | BindingFlags.Public | BindingFlags.FlattenHierarchy | BindingFlags.GetProperty);
            foreach (PropertyInfo eProperty in properties)
            {
                if (String.Compare(eProperty.Name, name, true) == 0)
                {
                    string objectName = eProperty.Name;
                    string propertyType = eProperty.PropertyType.Name;
                    // Only properties of an entity type can be opened further.
                    bool hasMenu = typeof(IEntityObject).IsAssignableFrom(eProperty.PropertyType);
                    BusinessObjectHierarhicalMenuItem selectedItem = new BusinessObjectHierarhicalMenuItem(objectName, hasMenu, propertyType);
                    return selectedItem;
                }
            }
            return null;


        }

        /// <summary>
        /// Lists the items for one level, filtered by a typed prefix. With no parent it queries
        /// interface business objects: all of them, or only those whose Name starts with part. With
        /// a parent it lists that type's properties instead.
        /// </summary>
        protected override List<HierarchicalMenuItem> GetAutoCompleteSource(string parent, string part)
        {
            ObjectContext oContext = DataObject.Context;
            ListInterfaceBusinessObjectFactory boFactory = new ListInterfaceBusinessObjectFactory(oContext);

            List<HierarchicalMenuItem> list = new List<HierarchicalMenuItem>();
            if (Uty.IsStringEmpty(parent))
            {
                IEntityObjectList<ListInterfaceBusinessObject> objectList;

                if (part == null || part.Length == 0)
                    objectList = boFactory.FindAllObjects();
                else
                    objectList = boFactory.Find("Name LIKE {0}", part + "%");

                foreach (ListInterfaceBusinessObject item in objectList)
                {
                    BusinessObjectHierarhicalMenuItem newItem = new BusinessObjectHierarhicalMenuItem(item.Name, true, item.BusinessObject);
                    interfaceBusiessObjectUid = item.InterfaceBusinessObjectUid;
                    list.Add(newItem);
                }
            }
            else
            {
                Type parentType;
                // The parent may be a type name or an interface business object's Name. If loading
                // the type fails, the name is looked up and that object's business object type is
                // used. If no such object exists, null is returned.
                try
                {
                    parentType = TypeResolver.GetTypeWithPartialName(parent, true);
                }
                catch (TypeLoadException)
                {
                    ListInterfaceBusinessObject queryBO = boFactory.FindUnique("Name={0}", parent);
                    if (queryBO == null)
                        return null;
                    else
                    {

                        parentType = TypeResolver.GetTypeWithPartialName(queryBO.BusinessObject, true);
                    }
                }

                PropertyInfo[] properties = parentType.GetProperties(BindingFlags.Instance
                    | BindingFlags.Public | BindingFlags.FlattenHierarchy | BindingFlags.GetProperty);

                foreach (PropertyInfo eProperty in properties)
                {
                    string propertyName = eProperty.Name;

                    // Relation properties and the Context and Row properties are left out of the
                    // list.
                    if (!typeof(IEntityObjectRelation).IsAssignableFrom(eProperty.PropertyType) && String.Compare(propertyName, "Context") != 0
                        && String.Compare(propertyName, "Row") != 0)
                    {
                        // The length check keeps Substring in range. For example, part "Na"
                        // matches both "Name" and "name", while a part longer than a property name
                        // skips that property.
                        if (part == null || propertyName.Length >= part.Length)
                        {
                            if (part == null || part.Length <= 0 || String.Compare(propertyName.Substring(0, part.Length), part, true) == 0)
                            {
                                string propertyType = eProperty.PropertyType.Name;
                                bool hasMenu = typeof(IEntityObject).IsAssignableFrom(eProperty.PropertyType);
                                BusinessObjectHierarhicalMenuItem newItem = new BusinessObjectHierarhicalMenuItem(propertyName, hasMenu, propertyType);
                                list.Add(newItem);
                            }
                        }
                    }
                }
            }

            return list;

        }

        /// <summary>
        /// Returns null when nothing is selected or the selected item is not a business object
        /// item. Otherwise the item's stored type name is resolved to a Type.
        /// </summary>
        public System.Type BusinessObject
        {
            get
            {
                BusinessObjectHierarhicalMenuItem item = SelectedItem as BusinessObjectHierarhicalMenuItem;
                if (item == null)
                {
                    return null;
                }
                string businessObject = item.BusinessObject;
                return TypeResolver.GetTypeWithPartialName(businessObject, true);
            }
        }

        public Guid InterfaceBusinesObjectUid
        {
            get { return interfaceBusiessObjectUid; }
        }

    }
}
