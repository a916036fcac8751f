/*
 * Wraps an XML-valued property of an entity object as a list of item elements. The constructor
 * passes the owning entity, the property name and the root element name "items" to XmlProperty.
 * The list members read, look up or append item child elements through the inherited helpers and
 * return each one as a UidList.item. The nested itemBase maps Name, Uid and DisplayOrder by key
 * through XmlRepeatableProperty. By name, the class lets callers read the item list, but setting
 * any property by name throws.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Xml;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class UidListBase : XmlProperty
    {
        public UidListBase(IEntityObject eo, string propName)
            : base(eo, propName, RootName)
        { }

        /// <summary>
        /// Passed to the base constructor as the root element name; RepeatName returns the same
        /// string "items".
        /// </summary>
        public static string RootName
        {
            get
            {
                return "items";
            }
        }

        public static string RepeatName
        {
            get
            {
                return "items";
            }
        }

        /// <summary>
        /// Builds a new list on each read from the child elements matched by the relative XPath
        /// "./item", each typed as UidList.item.
        /// </summary>
        public virtual List<UidList.item> items
        {
            get
            {
                return GetValues<UidList.item>("./item");
            }
        }

        /// <summary>
        /// Returns the same item elements as items, ordered through GetSortedValues on the
        /// DisplayOrder field.
        /// </summary>
        public virtual List<UidList.item> itemsSorted
        {
            get
            {
                return GetSortedValues<UidList.item>("./item", "DisplayOrder", true);
            }
        }

        /// <summary>
        /// Finds the item element whose given attribute equals value, passing create through to
        /// GetValue; the result is cast to UidList.item, so a base result of any other type makes
        /// the cast throw.
        /// </summary>
        public virtual UidList.item Getitems(string attribute, string value, bool create)
        {
            return (UidList.item)GetValue(typeof(UidList.item), "item", attribute, value, create);
        }

        /// <summary>
        /// Appends a new item element and returns it cast to UidList.item.
        /// </summary>
        public virtual UidList.item Additems()
        {
            return (UidList.item)AddValue(typeof(UidList.item), "item");
        }

        /// <summary>
        /// Only "items" is resolved by name; any other name throws InvalidPropertyException with
        /// the property name and the runtime class name.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "items":
                    return this.items;

                default:
                    throw new InvalidPropertyException(String.Format("{0} is not a valid property for class {1}",
                                              propName,
                                              this.GetType().ToString()));
            }
        }

        public override T GetProperty<T>(string propName)
        {
            switch (propName)
            {
                case "items":
                    // The double cast through object lets the generic T compile; a T that a
                    // List<UidList.item> cannot be cast to throws InvalidCastException at run
                    // time.
                    return (T)(object)this.items;

                default:
                    throw new InvalidPropertyException(String.Format("{0} is not a valid property for class {1}",
                                              propName,
                                              this.GetType().ToString()));
            }
        }

        /// <summary>
        /// The switch has only a default branch, so every name, including "items", throws and no
        /// property of this class can be set by name.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                default:
                    throw new InvalidPropertyException(String.Format("{0} is not a valid property for class {1}",
                                              propName,
                                              this.GetType().ToString()));
            }
        }

        [ExcludeFromCodeCoverage]
        public class itemBase:XmlRepeatableProperty
        {
            public itemBase(XmlElement element) : base(element) {}
            public itemBase(XmlElement element, ObjectContext context) : base(element, context) {}
            
            public static string RootName
            {
                get
                {
                    return "item";
                }
            }

            /// <summary>
            /// Name, Uid and DisplayOrder each forward to the base GetProperty&lt;T&gt; and
            /// SetProperty under a fixed key, so the key string must match the name stored in the
            /// element; DisplayOrder is typed int? so its value can be absent.
            /// </summary>
            public virtual string Name
            {
                get
                {
                    return GetProperty<string>("Name");
                }
                set
                {
                    SetProperty("Name", value);
                }
            }

            public virtual Guid Uid
            {
                get
                {
                    return GetProperty<Guid>("Uid");
                }
                set
                {
                    SetProperty("Uid", value);
                }
            }
            
            public virtual int? DisplayOrder
            {
                get
                {
                    return GetProperty<int?>("DisplayOrder");
                }
                set
                {
                    SetProperty("DisplayOrder", value);
                }
            }
        }
    }
}
