/*
 * Works out the name, display order, visibility and other properties of list items by laying
 * clinic-center overrides and then provider overrides over the item's own values, so a provider
 * value wins when both levels set it. The clinic center and provider are either passed in or read
 * from the item's context ExtendedProperties under "ClinicCenterUid" and "ProviderUid". An empty
 * Guid skips that level. Writes go only to the most specific level present. KdbOverrideCopy tells
 * CopyKdbOverride what to do when an item is copied: copy every override, copy one level's
 * override to another, or hide the item at other clinic centers. GetKdbOverride, SetKdbOverride
 * and HideKdbItem carry out those steps.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using System.Collections;
using System.Xml;
using System.Reflection;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core.Util;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using Neo.Framework;
using cyviRix.Framework.Xml;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Fixed instruction for CopyKdbOverride. The private constructor means instances come only
    /// from the three factory methods. Src and Dst are set only by CopySelected; otherwise they
    /// stay default pairs, with key KdbLevel.Global and Guid.Empty.
    /// </summary>
    public class KdbOverrideCopy
    {
        public enum Style { None, CopyAll, CopySelected };

        private Style style;
        private KeyValuePair<KdbUtilities.KdbLevel, System.Guid> src;
        private KeyValuePair<KdbUtilities.KdbLevel, System.Guid> dst;

        private KdbOverrideCopy() { }

        /// <summary>
        /// Leaves style at its default value, Style.None, the first enum member.
        /// </summary>
        public static KdbOverrideCopy None()
        {
            return new KdbOverrideCopy();
        }

        public static KdbOverrideCopy CopyAll()
        {
            return new KdbOverrideCopy() { style = Style.CopyAll};
        }

        public static KdbOverrideCopy CopySelected(KeyValuePair<KdbUtilities.KdbLevel, System.Guid> src, KeyValuePair<KdbUtilities.KdbLevel, System.Guid> dst)
        {
            return new KdbOverrideCopy() { style = Style.CopySelected, src = src, dst = dst };
        }

        public Style CopyStyle 
        { 
            get { return style; } 
        }

        public KeyValuePair<KdbUtilities.KdbLevel, System.Guid> Src
        {
            get { return src; }
        }

        public KeyValuePair<KdbUtilities.KdbLevel, System.Guid> Dst
        {
            get { return dst; }
        }
    }
    public static class KdbUtilities
    {
        public enum KdbLevel { Global, ClinicCenter, Provider, None }

        /// <summary>
        /// Sorts IKdbView items as one clinic center and provider see them. Lower effective display
        /// order comes first, and ties are broken by effective name with String.Compare. Example:
        /// orders 2 and 5 give -1; two items with order 4 fall back to comparing their names.
        /// </summary>
        public class Comparer : IComparer
        {
            Guid clinicCenterUid;
            Guid providerUid;

            public Comparer(Guid clinicCenterUid, Guid providerUid)
            {
                this.clinicCenterUid = clinicCenterUid;
                this.providerUid = providerUid;
            }

            public int Compare(object x, object y)
            {
                // Direct casts, so passing any object that is not an IKdbView throws
                // InvalidCastException.
                IKdbView obj1 = (IKdbView)x;
                IKdbView obj2 = (IKdbView)y;

                string name1;
                int displayOrder1;
                bool visible1;
                KdbUtilities.GetListProperties(obj1, clinicCenterUid, providerUid, out name1, out displayOrder1, out visible1);

                string name2;
                int displayOrder2;
                bool visible2;
                KdbUtilities.GetListProperties(obj2, clinicCenterUid, providerUid, out name2, out displayOrder2, out visible2);

                if (displayOrder1 < displayOrder2) return -1;
                if (displayOrder1 > displayOrder2) return 1;

                return String.Compare(name1, name2);
            }
        }

        /// <summary>
        /// Starts from the item's own name, its display order and the inverse of Inactive. It then
        /// applies the clinic-center override, and after it the provider override, so provider
        /// values replace clinic ones. A name is taken only when non-empty, and an order only when
        /// set. Example: item order 3, clinic order 7, provider with no order gives 7.
        /// </summary>
        public static void GetListProperties(IKdbView item, Guid clinicCenterUid, Guid providerUid,
            out string name, out int displayOrder, out bool visible)
        {
            name = item.Name;
            displayOrder = item.DisplayOrder;
            visible = !item.Inactive;

            if (clinicCenterUid != Guid.Empty)
            {
                IKdbOverride kdbOverride = item.GetClinicCenterKdbHide(clinicCenterUid);
                if (kdbOverride != null)
                {
                    if (!String.IsNullOrEmpty(kdbOverride.Name))
                        name = kdbOverride.Name;
                    if (kdbOverride.DisplayOrder != null)
                        displayOrder = kdbOverride.DisplayOrder.Value;
                    // Hide can only turn visibility off. Hide = false never makes an inactive item
                    // visible again.
                    if (kdbOverride.Hide != null)
                    {
                        if (kdbOverride.Hide.Value)
                            visible = false;
                    }
                }
            }

            if (providerUid != Guid.Empty)
            {
                IKdbOverride kdbOverride = item.GetProviderKdbHide(providerUid);
                if (kdbOverride != null)
                {
                    if (!String.IsNullOrEmpty(kdbOverride.Name))
                        name = kdbOverride.Name;
                    if (kdbOverride.DisplayOrder != null)
                        displayOrder = kdbOverride.DisplayOrder.Value;
                    if (kdbOverride.Hide != null)
                    {
                        if (kdbOverride.Hide.Value)
                            visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same layering as GetListProperties, but for one named property, with both ids read from
        /// the context. The base value is read only when inBaseClass is true; otherwise the result
        /// starts at default(T). An override replaces the value only when it really holds the
        /// property: a non-DBNull column for entity overrides, or an existing attribute for XML
        /// overrides.
        /// </summary>
        public static T GetProperty<T>(IKdbView kdbItem, string propName, bool inBaseClass)
        {
            T retVal = default(T);
            if (inBaseClass)
            {
                retVal = ObjectHelper.ConvertType<T>(kdbItem.GetProperty(propName));
            }

            Guid clinicCenterUid = Guid.Empty;
            Guid providerUid = Guid.Empty;

            if (kdbItem.Context.ExtendedProperties.Contains("ClinicCenterUid"))
                clinicCenterUid = ObjectHelper.ConvertType<Guid>(kdbItem.Context.ExtendedProperties["ClinicCenterUid"]);

            if (kdbItem.Context.ExtendedProperties.Contains("ProviderUid"))
                providerUid = ObjectHelper.ConvertType<Guid>(kdbItem.Context.ExtendedProperties["ProviderUid"]);

            if (clinicCenterUid != Guid.Empty)
            {
                IKdbOverride clinicCenterKdbOverride = kdbItem.GetClinicCenterKdbHide(clinicCenterUid);
                if (clinicCenterKdbOverride is IEntityObject)
                {
                    IEntityObject eo = (IEntityObject)clinicCenterKdbOverride;
                    if (!eo.IsDBNullValue(propName))
                    {
                        // Plain cast, unlike the ConvertType used for the base value, so a stored
                        // value of another type throws InvalidCastException here.
                        retVal = (T)eo.GetProperty(propName);
                    }
                }
                else if (clinicCenterKdbOverride != null)
                {
                    if (clinicCenterKdbOverride.Element.HasAttribute(propName))
                    {
                        retVal = clinicCenterKdbOverride.Element.GetAttributeValue(propName, default(T));
                    }
                }
            }

            if (providerUid != Guid.Empty)
            {
                IKdbOverride providerKdbOverride = kdbItem.GetProviderKdbHide(providerUid);
                if (providerKdbOverride is IEntityObject)
                {
                    IEntityObject p = (IEntityObject)providerKdbOverride;
                    if (!p.IsDBNullValue(propName))
                    {
                        retVal = (T)p.GetProperty(propName);
                    }
                }
                else if (providerKdbOverride != null)
                {
                    if (providerKdbOverride.Element.HasAttribute(propName))
                    {
                        retVal = providerKdbOverride.Element.GetAttributeValue(propName, default(T));
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Writes to one level only, the most specific one the context names: the provider
        /// override, else the clinic-center override, else the item itself. The override fetched
        /// with true is used with no null check.
        /// </summary>
        public static void SetProperty<T>(IKdb kdbItem, string propName, T value)
        {
            Guid clinicCenterUid = Guid.Empty;
            Guid providerUid = Guid.Empty;

            if (kdbItem.Context.ExtendedProperties.Contains("ClinicCenterUid"))
                clinicCenterUid = ObjectHelper.ConvertType<Guid>(kdbItem.Context.ExtendedProperties["ClinicCenterUid"]);

            if (kdbItem.Context.ExtendedProperties.Contains("ProviderUid"))
                providerUid = ObjectHelper.ConvertType<Guid>(kdbItem.Context.ExtendedProperties["ProviderUid"]);

            if (providerUid != Guid.Empty)
            {
                IKdbOverride providerKdbOverride = kdbItem.GetProviderKdbHide(providerUid, true);
                // Reflection finds a public property by name on the override's runtime type. An
                // unknown name throws ApplicationException instead of being ignored.
                PropertyInfo prop = providerKdbOverride.GetType().GetProperty(propName);
                if (prop == null)
                {
                    throw new ApplicationException("The object " + providerKdbOverride.GetType().Name +
                        " does not contain the property " + propName);
                }
                prop.SetValue(providerKdbOverride, value, BindingFlags.SetProperty,
                    null, null, null);
            }
            else if (clinicCenterUid != Guid.Empty)
            {
                IKdbOverride clinicCenterOverride = kdbItem.GetClinicCenterKdbHide(clinicCenterUid, true);
                PropertyInfo prop = clinicCenterOverride.GetType().GetProperty(propName);
                if (prop == null)
                {
                    throw new ApplicationException("The object " + clinicCenterOverride.GetType().Name +
                        " does not contain the property " + propName);
                }
                prop.SetValue(clinicCenterOverride, value, BindingFlags.SetProperty,
                    null, null, null);
            }
            else
            {
                // The base case requires the item to be an IEntityObject. A name that is not a
                // mapped column is ignored without error.
                IEntityObject eo = (IEntityObject)kdbItem;
                if (eo.EntityMap.HasColumn(propName))
                {
                    eo.SetProperty(propName, value);
                }
            }
        }

        /// <summary>
        /// Shortcut to the column-based GetProperty with propName "DisplayOrder". With the default
        /// columnBase, the item's own DisplayOrder column is the starting value.
        /// </summary>
        public static int GetDisplayOrder(IEntityObject kdbItem, Type xmlType,
            string columnBase = "DisplayOrder", string prefix = null)
        {
            return GetProperty<int>(kdbItem, xmlType, columnBase, prefix, "DisplayOrder");
        }

        /// <summary>
        /// Variant for items whose overrides are kept as XML in the columns prefix +
        /// "ClinicCenterOverride" and prefix + "ProviderOverride". A null prefix gives just
        /// "ClinicCenterOverride". Each override is found by matching its "Uid" to the clinic
        /// center or provider id. The base value comes from columnBase only when columnBase is
        /// non-empty, and provider values are applied last, so they win. Example: prefix "Alt"
        /// reads "AltProviderOverride".
        /// </summary>
        public static T GetProperty<T>(IEntityObject kdbItem, Type xmlType,
            string columnBase, string prefix, string propName)
        {
            T retVal = default(T);
            if (!String.IsNullOrEmpty(columnBase))
            {
                retVal = (T)kdbItem.GetProperty(columnBase);
            }

            Guid clinicCenterUid = Guid.Empty;
            Guid providerUid = Guid.Empty;

            if (kdbItem.Context.ExtendedProperties.Contains("ClinicCenterUid"))
                clinicCenterUid = ObjectHelper.ConvertType<Guid>(kdbItem.Context.ExtendedProperties["ClinicCenterUid"]);

            if (kdbItem.Context.ExtendedProperties.Contains("ProviderUid"))
                providerUid = ObjectHelper.ConvertType<Guid>(kdbItem.Context.ExtendedProperties["ProviderUid"]);

            // The element name passed to GetValue for the lookup comes from xmlType's RootName
            // property.
            string rootName = (string)VirtualStaticMethodCall.GetPropertyValue(xmlType, "RootName");

            if (clinicCenterUid != Guid.Empty)
            {
                string overrideColumn = prefix + "ClinicCenterOverride";
                XmlProperty clinicCenterXmlOverride = kdbItem.GetProperty<XmlProperty>(overrideColumn);
                if (clinicCenterXmlOverride != null)
                {
                    IKdbOverride kdbOverride = clinicCenterXmlOverride.GetValue(
                        xmlType, rootName, "Uid", clinicCenterUid.ToString(), false) as IKdbOverride;
                    if (kdbOverride != null && kdbOverride.Element.HasAttribute(propName))
                    {
                        retVal = ObjectHelper.ConvertType<T>(kdbOverride.GetProperty(propName));
                    }
                }
            }

            if (providerUid != Guid.Empty)
            {
                string overrideColumn = prefix + "ProviderOverride";
                XmlProperty clinicCenterXmlOverride = kdbItem.GetProperty<XmlProperty>(overrideColumn);
                if (clinicCenterXmlOverride != null)
                {
                    IKdbOverride kdbOverride = clinicCenterXmlOverride.GetValue(
                        xmlType, rootName, "Uid", providerUid.ToString(), false) as IKdbOverride;
                    if (kdbOverride != null && kdbOverride.Element.HasAttribute(propName))
                    {
                        retVal = ObjectHelper.ConvertType<T>(kdbOverride.GetProperty(propName));
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Marks the item hidden at every clinic center except the given one, which keeps its
        /// override as it is. An empty clinicCenterUid does nothing. A displayOrder of -1 leaves
        /// each override's current order in place; any other value is written to every hidden
        /// override.
        /// </summary>
        public static void HideKdbItem(IKdb kdbItem, Guid clinicCenterUid, int displayOrder)
        {
            if (clinicCenterUid == Guid.Empty) 
                return;

            ListClinicCenterFactory listClinicCenterFactory = new ListClinicCenterFactory(kdbItem.Context);
            var listClinicCenters = listClinicCenterFactory.FindAllObjects();

            foreach (ListClinicCenter clinicCenter in listClinicCenters)
            {
                if (clinicCenter.ClinicCenterUid == clinicCenterUid) continue;
                IKdbOverride kdbOverride = kdbItem.GetClinicCenterKdbHide(clinicCenter.ClinicCenterUid, true);
                kdbOverride.Hide = true;
                if (displayOrder != -1)
                {
                    kdbOverride.DisplayOrder = displayOrder;
                }
            }
        }

        /// <summary>
        /// Builds a separate override that combines the clinic-center override with the provider
        /// override's attributes copied onto it. Elements are imported into a new XmlDocument, so
        /// the stored overrides are not changed. The result takes the clinic override's type, or
        /// the provider's when there is no clinic override. It returns null when neither exists.
        /// </summary>
        public static IKdbOverride GetMergedKdbOverride(IKdb kdbItem, Guid clinicCenterUid, Guid providerUid)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement kdbOverrideElement = null;
            Type overrideType = null;

            IKdbOverride clinicKdbOverride = kdbItem.GetClinicCenterKdbHide(clinicCenterUid, false);
            if (clinicKdbOverride != null)
            {
                kdbOverrideElement = (XmlElement)xmlDoc.ImportNode(clinicKdbOverride.Element, true);
                overrideType = clinicKdbOverride.GetType();
            }

            if (providerUid != Guid.Empty)
            {
                IKdbOverride providerKdbOverride = kdbItem.GetProviderKdbHide(providerUid, false);
                if (overrideType == null && providerKdbOverride != null)
                    overrideType = providerKdbOverride.GetType();

                if (kdbOverrideElement != null && providerKdbOverride != null)
                {
                    XmlUtil.CopyAttributes(providerKdbOverride.Element, kdbOverrideElement, true);
                }
                else if (kdbOverrideElement == null && providerKdbOverride != null)
                {
                    kdbOverrideElement = (XmlElement)xmlDoc.ImportNode(providerKdbOverride.Element, true);
                }
            }

            if (kdbOverrideElement == null) return null;

            // The merged element belongs to neither level, so its Uid is dropped.
            kdbOverrideElement.RemoveAttribute("Uid");

            // The override type must have a constructor that takes an XmlElement, or Activator
            // throws.
            return (IKdbOverride)Activator.CreateInstance(overrideType, new object[] { kdbOverrideElement });
        }

        /// <summary>
        /// KdbLevel.ClinicCenter reads the clinic-center override. Every other level, including
        /// Global and None, reads the provider override.
        /// </summary>
        public static IKdbOverride GetKdbOverride(IKdb kdbItem, KeyValuePair<KdbLevel, System.Guid> src)
        {
            if (src.Key == KdbLevel.ClinicCenter)
            {
                return kdbItem.GetClinicCenterKdbHide(src.Value);
            }

            return kdbItem.GetProviderKdbHide(src.Value);
        }

        /// <summary>
        /// Gets the destination override at the dst level and copies every source attribute onto it
        /// except Uid, so the destination keeps its own identity. Any level other than ClinicCenter
        /// means provider. Attributes missing from the source are left untouched on the
        /// destination.
        /// </summary>
        public static IKdbOverride SetKdbOverride(IKdb kdbItem, IKdbOverride srcKdbOverride, KeyValuePair<KdbLevel, System.Guid> dst)
        {
            IKdbOverride kdbOverride;
            if (dst.Key == KdbLevel.ClinicCenter)
            {
                kdbOverride = kdbItem.GetClinicCenterKdbHide(dst.Value, true);
            }
            else
            {
                kdbOverride = kdbItem.GetProviderKdbHide(dst.Value, true);
            }

            foreach (XmlAttribute xmlAtt in srcKdbOverride.Element.Attributes)
            {
                if (xmlAtt.Name == "Uid")
                    continue;

                string value = srcKdbOverride.Element.GetAttribute(xmlAtt.Name);
                kdbOverride.Element.SetAttribute(xmlAtt.Name, value);
            }
            return kdbOverride;
        }

        /// <summary>
        /// Applies a KdbOverrideCopy to a copied item. CopyAll assigns both override collections
        /// from the source to the destination. CopySelected copies one override from the Src level
        /// to the Dst level of the destination; if the source has none there, nothing is copied. A
        /// null copy or Style.None hides the source item at all clinic centers except
        /// clinicCenterUid, using the destination's display order.
        /// </summary>
        public static void CopyKdbOverride<KdbOverride>(KdbOverrideCopy copyKdbOverride, System.Guid clinicCenterUid, IKdbOverride<KdbOverride> srcItem, IKdbOverride<KdbOverride> dstItem)
            where KdbOverride : IKdbOverrideParent
        {
            if (copyKdbOverride != null && copyKdbOverride.CopyStyle == KdbOverrideCopy.Style.CopyAll)
            {
                dstItem.ClinicCenterOverride = srcItem.ClinicCenterOverride;
                dstItem.ProviderOverride = srcItem.ProviderOverride;
                return;
            }
            if (copyKdbOverride != null && copyKdbOverride.CopyStyle == KdbOverrideCopy.Style.CopySelected)
            {
                IKdbOverride kdbOverride = KdbUtilities.GetKdbOverride(srcItem, copyKdbOverride.Src);
                if (kdbOverride != null)
                {
                    KdbUtilities.SetKdbOverride(dstItem, kdbOverride, copyKdbOverride.Dst);
                    return;
                }
            }
            else
            {
                // default copy style
                KdbUtilities.HideKdbItem(srcItem, clinicCenterUid, dstItem.DisplayOrder);
            }
        }

        /// <summary>
        /// Returns false when there is no current user. An item with an empty LicenseCode counts as
        /// licensed. Otherwise the user needs a license count above zero for that code.
        /// </summary>
        public static bool IsLicensed(IKdbLicense kdbItem)
        {
            if (StaticVariables.CurrentUser == null) return false;
            if (String.IsNullOrEmpty(kdbItem.LicenseCode)) return true;

            return StaticVariables.CurrentUser.GetLicenseCount(kdbItem.LicenseCode) > 0;
        }
    }
}
