using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using FarPoint.Win.Spread;
using cyviRix.Framework.Context;
using cyviRix.Framework.Events;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using Framework.Activation;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// Implements IDisposable so that an object context created lazily by the ObjectContext getter
    /// is released with the instance; a context passed in by the caller is dropped but not
    /// disposed.
    /// </summary>
    public class FindDBAccess : IDisposable
    {
        #region Constant

        /// <summary>
        /// Row limit for prepopulated lists in every mode except MFU_Alpha, which uses MaxRows
        /// instead; GetMxU and GetMxUAsync use it for every mode. Example: MFU_Frequency fetches at
        /// most 30 rows.
        /// </summary>
        public const int PREPOPULATECOUNT = 30;

        #endregion

        #region Data Elements

        /// <summary>
        /// Opaque value that is only stored and handed back through ControlFindArgs; nothing in
        /// this class reads it.
        /// </summary>
        object controlFindArgs;

        /// <summary>
        /// A dictionary used to manage business object control associations.
        /// </summary>
        protected ControlContext          controlContext;

        /// <summary>
        /// Metadata that drives every query here: column names, wildcard flags, row limit,
        /// prepopulate mode and add-in id. The reference can be swapped for a clone by ShowFindForm
        /// (OverrideSecurity) and by SetBusinessObjectName, so callers should not cache it.
        /// </summary>
        protected IReadXmlFindAttributes   xmlFindAttributes;

        /// <summary>
        /// When true, LoadData treats a typed name as a semicolon list and tries to select every
        /// result at once instead of requiring a single hit.
        /// </summary>
        private bool              multiSelect;

        /// <summary>
        /// Used only for the debug log in Find(Guid) and the FindTableName property.
        /// </summary>
        private string            findTableName;

        /// <summary>
        /// The result from the last find in an entity list
        /// </summary>
        protected System.Collections.IList entityObjectResultList;

        // The information for the find (factory, search strings, searched datatables) will not be
        // available in the object context outside of the findcontrol.
        // A new object context will be created if this member is not set to something.
        private Neo.Core.ObjectContext _objectContext;

        /// <summary>
        /// Supplied by the caller and shared with it: the LoadData overloads clear and refill it in
        /// place, ShowFindForm copies the dialog's choice into it, and DoFind reads its first
        /// entry.
        /// </summary>
        protected SelectedItemsCollection selectedItemsCollection;

        #endregion

        #region constructors and destructors

        /// <summary>
        /// Taken from the attributes at construction; when it is non-null, both DoFind overloads
        /// run their search and dialog inside an ObjectContextUnloadType scope for this type.
        /// </summary>
        private Type  businessObjectType;
        /// <summary>
        /// True only when the ObjectContext getter created the context itself; Dispose and
        /// SetObjectContext then dispose that context. It is public, so a caller can change who
        /// owns the context.
        /// </summary>
        public bool   disposeObjectContext;
        /// <summary>
        /// Only stored and exposed through MxUSearch; no search path in this class reads it.
        /// </summary>
        private bool  mxuSearch;
        private bool  useSelectedItemWithDictionary;
        /// <summary>
        /// When true, Find(DynamicQualifier, ...) does not add the per-user hide join, so hidden
        /// rows appear in results.
        /// </summary>
        private bool  overrideHide;
        /// <summary>
        /// User whose usage rows drive the MFU, MRU and hide joins in Prepopulate and the usage
        /// updates in DoFind. It defaults to the current user at construction and stays Guid.Empty
        /// when there is no runtime context.
        /// </summary>
        private Guid  prepopulateUserUid;
        /// <summary>
        /// When true, GetResultList calls factory.Replace instead of factory.Find even if the fetch
        /// specification has no entity-map arguments.
        /// </summary>
        protected bool  replaceFetchSpec;
        /// <summary>
        /// Null after a successful add-in call; otherwise holds the error text or the
        /// inactive-add-in message. The foreground add-in path uses null to decide whether the
        /// normal search can be skipped.
        /// </summary>
        protected string findException;
        /// <summary>
        /// Milliseconds spent by the last GetResultList, or by the last background add-in call when
        /// that finishes later.
        /// </summary>
        protected long searchTime;
        /// <summary>
        /// Set only from the "OverrideSecurity" control-context entry in ShowFindForm; once set,
        /// the SecurityMask property returns it instead of asking the access control.
        /// </summary>
        private SecurityMask securityMask;

        /// <summary>
        /// Optional hook that GetResultList applies to a database result that is an
        /// IEntityObjectList, replacing entityObjectResultList with what it returns. It does not
        /// run when a foreground add-in supplies the result, nor on the list written by a
        /// background add-in.
        /// </summary>
        public Func<IEntityObjectList, IEntityObjectList> postGetResultList;
        /// <summary>
        /// Constructor for MIVEVIO.OMS.Client.UI.BaseControls.FindDBAccess
        /// </summary>
        /// <param name="objectContext">
        /// A <see cref="Neo.Core.ObjectContext"/>
        /// </param>
        /// <param name="selectedItemsCollection">
        /// A <see cref="SelectedItemsCollection"/>
        /// </param>
        /// <param name="findTableName">
        /// A <see cref="System.String"/>
        /// </param>
        /// <param name="xmlFindAttributes">
        /// A <see cref="IReadXmlFindAttributes"/>
        /// </param>
        public FindDBAccess(Neo.Core.ObjectContext objectContext, SelectedItemsCollection selectedItemsCollection, string findTableName, IReadXmlFindAttributes xmlFindAttributes)
        {
            // A null context is allowed here; the ObjectContext getter then creates one on first
            // use and takes ownership of it.
            _objectContext       = objectContext;
            this.selectedItemsCollection = selectedItemsCollection;
            this.findTableName = findTableName;
            this.xmlFindAttributes = xmlFindAttributes;
            controlContext = new ControlContext();
            // Created unsignalled; a background add-in call waits on it before it replaces the
            // result list.
            mreAddIn = new ManualResetEvent(false);

            // Needs xmlFindAttributes assigned first, because it reads BusinessObjectName. It
            // leaves an empty list so that the Count checks in LoadData never see null right after
            // construction.
            ClearEntityResultList();

            businessObjectType = this.xmlFindAttributes.BusinessObjectType;

            // Without a runtime context prepopulateUserUid stays Guid.Empty, and the usage joins
            // then match only rows stored under the empty id.
            if (PrmApplication.RuntimeContext != null)
            {
                prepopulateUserUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            }
        }

        /// <summary>
        /// Disposes the context only when this object created it, and drops the reference in both
        /// cases, so a later ObjectContext read creates a fresh owned context.
        /// </summary>
        public virtual void Dispose()
        {
            entityObjectResultList = null;
            if(disposeObjectContext && _objectContext != null)
            {
                _objectContext.Dispose();
            }
            _objectContext = null;
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Parses the or returns the concatenation of the externalId or name.  externalIds
        /// are preceeded with a '-' in the text field.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="externalId"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        protected virtual void ParseText(string text, out string externalId, out string name)
        {
            if (text == null)
            {
                externalId = null;
                name = null;
                return;
            }

            if (text.StartsWith("-"))
            {
                externalId = text.Substring(1).Trim();
                name = null;
            }
            else
            {
                externalId = null;
                name = text;
            }
        }

        #endregion

        #region virtual methods

        /// <summary>
        /// Clears the selectedItemsCollection and cleans the entityObjectResultList.  If
        /// no valid search attributes are passed (blanks), then false is returned.
        /// </summary>
        /// <param name="externalId"></param>
        /// <param name="name"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        public virtual bool LoadData(string externalId, string name, string tag, bool clearSelectedItemsCollection)
        {
            return LoadData(externalId, name, tag, clearSelectedItemsCollection, false);
        }

        /// <summary>
        /// Returns true when the search alone settled the selection, which is what lets DoFind skip
        /// the dialog; on false the result list stays filled for the dialog to show.
        /// </summary>
        public virtual bool LoadData(string externalId, string name, string tag, bool clearSelectedItemsCollection, bool matchExact)
        {
            // Always clear the selected item set
            if (clearSelectedItemsCollection)
                selectedItemsCollection.Clear();

            // Check to see if we only have empty strings or nulls and no prepopulate found.
            if (        name  .IsStringEmpty()
                &&  externalId.IsStringEmpty()
                &&      tag   .IsStringEmpty()
                &&  xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.None)
                return false;

            // The Guid.Empty argument means no GUID condition is added; only the external id,
            // name, tag and inactive filters apply.
            Find(externalId, name, Guid.Empty, tag);
            // The multi-select path runs only when the caller asked to clear the selection, so a
            // DoFind that forces the dialog skips it. Every result is added first, and the
            // selection is kept only if the counts agree and each result name matches one of the
            // typed terms.
            if (!name.IsStringEmpty() && multiSelect && entityObjectResultList.Count > 0 && clearSelectedItemsCollection) {
                var names = name.Split(';');
                // Example: typed "red;blue" with two results sets the flag; with three results it
                // stays false, so the loop still adds all three, then the selection is cleared and
                // false is returned.
                var empiricalMatch = entityObjectResultList.Count == names.Length;
                selectedItemsCollection.Clear();
                foreach (var eo in entityObjectResultList) {
                    var selectItem = AddSelectedItem(eo);
                    if (empiricalMatch) {
                        bool foundMatch = false;
                        foreach (var m in names) {
                            // The term is compared with its '%' wildcards removed and in lower
                            // case.
                            var m1 = m.Replace("%", "").ToLower();
                            // With a beginning wildcard a term may match anywhere in the name,
                            // e.g. "ue" matches "Blue".
                            if (xmlFindAttributes.BeginningWildcard && selectItem.Name.ToLower().Contains(m1)) {
                                foundMatch = true;
                                break;
                            }
                            // Otherwise the name's prefix must equal the term ignoring case.
                            // Example: name "Apple Pie" and term "app%" compares "App" with "app"
                            // and matches; name "Ap" and term "apple" compares "Ap" with "apple"
                            // and fails.
                            if (string.Compare(selectItem.Name.Substring(0, selectItem.Name.Length < m1.Length ? selectItem.Name.Length : m1.Length), m1, true) == 0) {
                                foundMatch = true;
                                break;
                            }
                        }
                        if (!foundMatch) {
                            empiricalMatch = false;
                        }
                    }
                }
                // One unmatched result discards the whole selection, so the dialog opens with
                // nothing preselected.
                if (!empiricalMatch) {
                    selectedItemsCollection.Clear();
                    return false;
                }
                return true;
            }
            // A single hit is selected outright, whatever was typed.
            if (entityObjectResultList.Count == 1)
            {
                object eo = entityObjectResultList[0];
                selectedItemsCollection.Clear();
                AddSelectedItem(eo);
                return true;
            }
            // If we have one exact match that we want to pick.  Usually used by MultiSelect find controls where searches would come back as name1%;name2%
            if (entityObjectResultList.Count > 0 && matchExact && name != "")
            {
                foreach (object eo in entityObjectResultList)
                {
                    XElement xele = eo as XElement;
                    if (xele != null)
                    {
                        string xname = XUtil.GetAttributeValue(xele, XmlFindAttributes.NameColumn);
                        if (name == xname)
                        {
                            selectedItemsCollection.Clear();
                            AddSelectedItem(eo);
                            return true;
                        }
                    }
                }
            }
            
            // Several results with no exact pick leave the selection empty and the result list
            // filled.
            return false;
        }

        /// <summary>
        /// Searches the "Val" column through Find(int) and selects the row only when exactly one
        /// comes back.
        /// </summary>
        public virtual bool LoadData(int val)
        {
            selectedItemsCollection.Clear();
            Find(val);
            if (entityObjectResultList.Count == 1)
            {
                object eo = entityObjectResultList[0];
                selectedItemsCollection.Clear();
                AddSelectedItem(eo);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Replace the object in the entityObjectResultList that has the guid with the given
        /// entity object
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="eo"></param>
        protected virtual void ReplaceEntityObject(Guid guid, IEntityObject eo)
        {
            bool found = false;
            foreach (IEntityObject eoBase in entityObjectResultList)
            {
                Guid rowGuid = (Guid)eoBase.PrimaryKeyValues[0];
                if (rowGuid == guid)
                {
                    found = true;
                    int index = entityObjectResultList.IndexOf(eoBase);
                    entityObjectResultList.RemoveAt(index);
                    entityObjectResultList.Insert(index, eo);
                    break;
                }
            }

            if (!found)
                entityObjectResultList.Add(eo);
        }

        /// <summary>
        /// Creates a FormFind dialog and sets the current text to the control find.  If the
        /// result is OK, then the contents of the SelectedItems collection are saved in
        /// the selectedItemsCollection for the find database control.
        ///
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        protected virtual DialogResult ShowFindForm(Control parent, string name, string externalId, Point location, Size size, bool alwaysUseDropDown)
        {
            using (FormFind ff = new FormFind(this, alwaysUseDropDown))
            {
                ff.ControlFind.NameText = name;
                ff.ControlFind.ExternalIdText = externalId;
                ff.ControlFind.MultiSelect = MultiSelect;
                // The dialog edits a copy, so a cancelled dialog leaves selectedItemsCollection as
                // it was.
                ff.ControlFind.CloneSelectedItems(selectedItemsCollection);
                // Only an explicit false in the control context turns SelectOnlyOnce off; any
                // other value leaves the dialog's own setting.
                if (ControlContext != null && ControlContext.Contains("SelectOnlyOnce"))
                {
                    var selectOnlyOnce = ControlContext["SelectOnlyOnce"] as bool?;
                    if (selectOnlyOnce.HasValue && !selectOnlyOnce.Value)
                    {
                        ff.ControlFind.SelectOnlyOnce = false;
                    }
                }
                if (ControlContext != null && ControlContext.Contains("OverrideSecurity"))
                {
                    // The override mask stays in the field after the dialog closes, so the
                    // SecurityMask property, and through it ModifyDialog, keeps using it. The
                    // attributes are replaced with a clone built from its New flag, and the cast
                    // requires an IReadXmlFindAttributesEx.
                    securityMask = ControlContext["OverrideSecurity"] as SecurityMask;
                    if (securityMask != null)
                    {
                        xmlFindAttributes = ((IReadXmlFindAttributesEx)xmlFindAttributes).Clone(securityMask.New);
                        ff.ControlFind.AllowMaintenance = true;
                    }
                }

                ff.SetLocation(location, size);

                // if we have a parent form then we will show the dialog with a owner
                // so that when the dialog is resized the parent is not shown first
                var parentForm = parent?.FindForm();
                if (parentForm != null)
                {
                    ff.Owner = parentForm;
                    if (ff.ShowDialog() != DialogResult.OK)
                        return DialogResult.Cancel;
                }
                else if (ff.ShowDialog(parent) != DialogResult.OK)
                    return DialogResult.Cancel;

                // The handlers see the dialog's items before they replace selectedItemsCollection,
                // so a cancel keeps the old selection.
                if (!OnValidateChange(ff.ControlFind.SelectedItems))
                    return DialogResult.Cancel;

                // We need to copy our new selected items here.
                ff.ControlFind.SelectedItems.Clone(selectedItemsCollection);

                return DialogResult.OK;
            }
        }

        /// <summary>
        /// A find that searches the database with a GUID and the external id.  The resulting
        /// list is cleaned out.
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        protected virtual void Find(Guid guid)
        {
            if (guid == Guid.Empty)
            {
                if (entityObjectResultList != null)
                {
                    entityObjectResultList.Clear();
                }
                return;
            }

            if (logger.IsDebugEnabled)
            {
                logger.Debug("Retrieve valid by Guid from the database for find " + findTableName);
            }

            DynamicQualifier qualifier = new DynamicQualifier();
            ArrayList        udfParameters  = new ArrayList();

            // Guid Guid

            qualifier.AppendCondition(xmlFindAttributes.GuidColumn, guid);

            AppendFindQualifierContext(false, qualifier, udfParameters);

            Find(qualifier, udfParameters.ToArray(), true);
        }

        /// <summary>
        /// A find that searches the database with a GUID and the external id.  The resulting
        /// list is cleaned out.
        /// </summary>
        /// <param name="externalId"></param>
        /// <param name="name"></param>
        /// <param name="guid"></param>
        /// <returns></returns>
        protected virtual void Find(string externalId, string name, Guid guid, string tag)
        {
            DynamicQualifier qualifier    = new DynamicQualifier();
            ArrayList        udfParameters     = new ArrayList();


            // ExternalId GUID
            //
            if (!xmlFindAttributes.GuidColumn.IsStringEmpty() && guid != Guid.Empty)
            {
                qualifier.AppendCondition(xmlFindAttributes.GuidColumn, guid);
            }

            // ExternalId Filter
            if (!xmlFindAttributes.ExternalIdColumn.IsStringEmpty() && !externalId.IsStringEmpty())
            {
                // Example: "A1;B2" becomes two LIKE terms when the external-id wildcard is set, or
                // an OR of two equality tests otherwise. External ids are not trimmed, unlike
                // names.
                if (xmlFindAttributes.ExternalIdWildcard)
                    qualifier.AppendConditionMultiLike(xmlFindAttributes.ExternalIdColumn, externalId.Split(';'), false, true);   // external ids
                else
                    qualifier.AppendMultipleOrCondition(xmlFindAttributes.ExternalIdColumn, DynamicQualifier.ComparisonType.Equal, externalId.Split(';'));
            }

            // Name Filter
            if (!xmlFindAttributes.NameColumn.IsStringEmpty() && !name.IsStringEmpty())
            {
                // Example: "red; ;blue " yields ["red", "blue"]; parts that are blank after
                // trimming are dropped.
                List<string> stringSeperate = new List<string>();
                foreach (string nameSearching in name.Split(';'))
                {
                    string seperatedString = nameSearching.Trim();
                    if (!string.IsNullOrEmpty(seperatedString))
                    {
                        stringSeperate.Add(seperatedString);
                    }
                }
                // The name column's database type decides the comparison: VARCHAR and LONGVARCHAR
                // use LIKE with the wildcard flags, other types use equality. Without a
                // BusinessObjectName the column is treated as VARCHAR.
                string dbDataType = "VARCHAR";
                if (!string.IsNullOrEmpty(xmlFindAttributes.BusinessObjectName))
                {
                    var m = ObjectContext.EntityMapFactory.GetMap(xmlFindAttributes.BusinessObjectName);
                    dbDataType = m.GetPropertyTypeName(xmlFindAttributes.NameColumn);
                }
                if (dbDataType == "VARCHAR" || dbDataType == "LONGVARCHAR")
                    qualifier.AppendConditionMultiLike(xmlFindAttributes.NameColumn, stringSeperate.ToArray(), xmlFindAttributes.BeginningWildcard, true);
                else
                    qualifier.AppendMultipleOrCondition(xmlFindAttributes.NameColumn, DynamicQualifier.ComparisonType.Equal, stringSeperate.ToArray());
            }

            // Tag
            //
            if (!xmlFindAttributes.TagColumn.IsStringEmpty() && !tag.IsStringEmpty())
            {
                qualifier.AppendCondition(xmlFindAttributes.TagColumn, tag);
            }

            // Find Inactive
            if (!xmlFindAttributes.InactiveColumn.IsStringEmpty())
            {
                // Restricts results to rows whose inactive column equals 0; Prepopulate and GetMxU
                // compare with false instead.
                qualifier.AppendCondition(xmlFindAttributes.InactiveColumn, 0);
            }

            AppendFindQualifierContext (false, qualifier, udfParameters);

            // ignoreAddIn is false, so a configured Find add-in can replace or extend a text
            // search.
            Find(qualifier, udfParameters.ToArray(), false);
        }

        /// <summary>
        /// A find that just returns the most commonly used items in that field, not
        /// a specific qualification
        /// </summary>
        public virtual void Prepopulate()
        {
            if (xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.None)
                return;

            FetchSpecification fs;
            DynamicQualifier   qualifier  = new DynamicQualifier();
            ArrayList          udfParameters   = new ArrayList();

            var factory = GetObjectFactory(ObjectContext);

            // A missing BusinessObjectName gives a null factory, and the prepopulate fails with an
            // ApplicationException instead of an empty list.
            if (factory == null)
            {
                throw new ApplicationException("The list cannot be prepopulated because the factory could not be loaded");
            }

            // Context conditions are gathered before the fetch specification is built because they
            // may add UDF parameters, which decide the constructor used below.
            AppendFindQualifierContext (false, qualifier, udfParameters);

            if (factory.EntityMap.IsUDFView || (udfParameters != null && udfParameters.Count > 0))
            {
                fs = new FetchSpecification(factory.EntityMap, udfParameters.ToArray());
            }
            else
            {
                fs = new FetchSpecification(factory.EntityMap);
            }

            if(!string.IsNullOrEmpty(xmlFindAttributes.InactiveColumn))
            {
                qualifier.AppendCondition(xmlFindAttributes.InactiveColumn, false);
            }

            // Example: MFU_Alpha with MaxRows 200 fetches up to 200 rows; MFU_Frequency, All and
            // MRU fetch up to 30.
            fs.FetchLimit = xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.MFU_Alpha ? xmlFindAttributes.MaxRows : PREPOPULATECOUNT;
            PropertyComparer sortOrder = null;
            var joins = new List<FetchSpecification.FetchSpecificationJoin>();

            // Most Frequently Used
            if (xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.MFU_Frequency || xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.All)
            {
                // Joins the per-user usage rows for this find table that are not excluded, matched
                // on the first primary-key column, and sorts by their Count column, highest first.
                // All uses the same join as MFU_Frequency.
                Qualifier qualifierJoin = Qualifier.Format("RelFindTableMFU.Exclude=0 AND RelFindTableMFU.FindTableUid={0} AND RelFindTableMFU.UserUid={1} AND " + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0] + " = RelFindTableMFU.Uid", xmlFindAttributes.FindTableUid, prepopulateUserUid);
                joins.Add(new FetchSpecification.FetchSpecificationJoin("RelFindTableMFU", qualifierJoin, false));
                sortOrder = new JoinPropertyComparer("RelFindTableMFU", "Count", SortDirection.Descending);
                if(xmlFindAttributes.AllowHide)
                {
                    // The hide join is passed with its flag set to true and paired with a null
                    // test on RelFindTableHideUid, which keeps rows that have no hide entry for
                    // this user and find table.
                    qualifierJoin = Qualifier.Format("RelFindTableHide.FindTableUid={0} AND RelFindTableHide.UserUid={1} AND " + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0] + " = RelFindTableHide.Uid", xmlFindAttributes.FindTableUid, prepopulateUserUid);
                    joins.Add(new FetchSpecification.FetchSpecificationJoin("RelFindTableHide", qualifierJoin, true));
                    qualifier.AppendCondition("Database.RelFindTableHide.RelFindTableHideUid", null);
                }
            }
            // Most Recently Used
            else if (xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.MRU)
            {   
                // Same shape as the MFU join but sorted by LastModifiedDate, newest first.
                Qualifier qualifierJoin = Qualifier.Format("RelFindTableMRU.Exclude=0 AND RelFindTableMRU.FindTableUid={0} AND RelFindTableMRU.UserUid={1} AND " + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0] + " = RelFindTableMRU.Uid", xmlFindAttributes.FindTableUid, prepopulateUserUid);
                joins.Add(new FetchSpecification.FetchSpecificationJoin("RelFindTableMRU", qualifierJoin, false));
                sortOrder = new JoinPropertyComparer("RelFindTableMRU", "LastModifiedDate", SortDirection.Descending);
                if (xmlFindAttributes.AllowHide)
                {
                    qualifierJoin = Qualifier.Format("RelFindTableHide.FindTableUid={0} AND RelFindTableHide.UserUid={1} AND " + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0] + " = RelFindTableHide.Uid", xmlFindAttributes.FindTableUid, prepopulateUserUid);
                    joins.Add(new FetchSpecification.FetchSpecificationJoin("RelFindTableHide", qualifierJoin, true));
                    qualifier.AppendCondition("Database.RelFindTableHide.RelFindTableHideUid", null);
                }
            }

            // MFU_Alpha gets no usage join, only the hide filter, so it lists every visible row in
            // the default order.
            if(xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.MFU_Alpha && xmlFindAttributes.AllowHide)
            {
                Qualifier qualifierJoin = Qualifier.Format("RelFindTableHide.FindTableUid={0} AND RelFindTableHide.UserUid={1} AND " + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0] + " = RelFindTableHide.Uid", xmlFindAttributes.FindTableUid, prepopulateUserUid);
                joins.Add(new FetchSpecification.FetchSpecificationJoin("RelFindTableHide", qualifierJoin, true));
                qualifier.AppendCondition("Database.RelFindTableHide.RelFindTableHideUid", null);
            }

            // Runs after the built-in joins are added, so an override sees them and can append its
            // own before the list is turned into an array.
            AppendPrepopulateQualifier(qualifier, joins);

            if (joins.Count > 0)
            {
                fs.Joins = joins.ToArray();
            }

            // A qualifier with no parameters is not attached, so the fetch is unfiltered apart
            // from the joins.
            if (qualifier.Parameters.Length > 0)
            {
                fs.Qualifier = qualifier.Qualifer;
            }

            // Only MFU_Alpha and any mode without a usage join reach the default SortOrderings;
            // the join modes sort by their usage column.
            if (sortOrder == null)
            {
                fs.SortOrderings = SortOrderings();
            }
            else
            {
                fs.SortOrderings = new PropertyComparer[] {sortOrder};
            }

            // Prepopulate results can still be taken over by a configured add-in, since
            // ignoreAddIn is false.
            GetResultList(factory, fs, false);

            // For All the rows chosen by frequency are shown alphabetically: the top 30 by Count,
            // then sorted by NameColumn ascending.
            if (xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.All)
            {
                IEntityObjectList sortableList = entityObjectResultList as IEntityObjectList;
                if (sortableList != null && !String.IsNullOrEmpty(xmlFindAttributes.NameColumn))
                {
                    sortableList.Sort(xmlFindAttributes.NameColumn, SortDirection.Ascending);
                }

                IEntityObjectList sortableList2 = entityObjectResultList as IEntityObjectList;
                if (sortableList2 != null && !String.IsNullOrEmpty(xmlFindAttributes.NameColumn))
                {
                    sortableList2.Sort(xmlFindAttributes.NameColumn, SortDirection.Ascending);
                    entityObjectResultList = sortableList2;
                }
            }
        }

        /// <summary>
        /// Can be overridden to provide more advanced qualification for the prepopulate
        /// </summary>
        /// <param name="qualifier"></param>
        protected virtual void AppendPrepopulateQualifier(DynamicQualifier qualifier, List<FetchSpecification.FetchSpecificationJoin> joins)
        {
            return;
        }

        /// <summary>
        /// Refreshes the list
        /// </summary>
        /// <param name="guid"></param>
        protected virtual void Find(int val)
        {
            DynamicQualifier qualifier   = new DynamicQualifier();
            ArrayList        udfParameters     = new ArrayList();

            if (!xmlFindAttributes.NameColumn.IsStringEmpty())
            {
                qualifier.AppendCondition("Val", Convert.ToString(val));
            }

            AppendFindQualifierContext (false, qualifier, udfParameters);

            Find(qualifier, udfParameters.ToArray(), true);
        }

        /// <summary>
        /// Shared search: builds the fetch specification from the factory's map with row limit,
        /// sort order, hide join, audit flags and spans, then hands it to GetResultList.
        /// </summary>
        public virtual void Find(DynamicQualifier qualifier, object[] udfParameters, bool ignoreAddIn)
        {
            // Fill in the FetchSpecification
            var factory = GetObjectFactory();

            // we need to check the map, because we may a BusinessObjectName and a EditBusinessObjectName
            FetchSpecification fs;
            // UDF views, and any query with UDF parameters, need the constructor that takes the
            // parameter array.
            if (factory.EntityMap.IsUDFView || (udfParameters != null && udfParameters.Length > 0))
            {
                fs = new FetchSpecification(factory.EntityMap, udfParameters);
            }
            else
            {
                fs = new FetchSpecification(factory.EntityMap);
            }

            fs.FetchLimit = xmlFindAttributes.MaxRows;
            fs.SortOrderings = SortOrderings();

            // A non-null result means the qualifier targets the primary key; such lookups skip the
            // hide join and the search audit, and bypass add-ins.
            var prim = Qualifier.ContainsPrimaryKey(qualifier.Qualifer, fs.EntityMap);
            if (!overrideHide && prim == null && xmlFindAttributes.AllowHide)
            {
                // Uses the current user's GUID directly, not prepopulateUserUid, and replaces any
                // joins already on the fetch specification with this single join.
                var qualifierJoin = Qualifier.Format("RelFindTableHide.FindTableUid={0} AND RelFindTableHide.UserUid={1} AND " + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0] + " = RelFindTableHide.Uid", xmlFindAttributes.FindTableUid, PrmApplication.RuntimeContext.CurrentUserGuid);
                var join = new FetchSpecification.FetchSpecificationJoin("RelFindTableHide", qualifierJoin, true);
                qualifier.AppendCondition("Database.RelFindTableHide.RelFindTableHideUid", null);
                fs.Joins = new FetchSpecification.FetchSpecificationJoin[] { join };
            }
            
            if (qualifier.Parameters.Length > 0)
            {
                fs.Qualifier = qualifier.Qualifer;
            }

            // Search auditing applies only when the current user's audit configuration enables
            // "searches". Example description with no qualifier: "Search for all rows for Order".
            if (prim == null && PrmApplication.ApplicationContext.CurrentUser.GetAuditEventConfiguration("searches"))
            {
                if (fs.Qualifier == null)
                {
                    factory.Context.ExtendedProperties["AuditDescription"] = "Search for all rows for " + xmlFindAttributes.BusinessObjectName;
                }
                else
                {
                    factory.Context.ExtendedProperties["AuditDescription"] = "Search for " + xmlFindAttributes.BusinessObjectName + fs.Qualifier;
                }

                factory.Context.ExtendedProperties["AuditReads"] = true;
            }

            fs.Spans = XmlFindAttributes.BusinessObjectSpans;
            // Primary-key lookups pass ignoreAddIn as true even when the caller allowed add-ins.
            GetResultList(factory, fs, ignoreAddIn || prim != null);

        }

        protected static log4net.ILog logger = Logging.MyLogger;

        protected struct ResultListParms
        {
            public FetchSpecification fs;
            public bool background;
        }
        /// <summary>
        /// Just loads the entityObjectResultList
        /// </summary>
        protected virtual void GetResultList(ObjectFactory factory, FetchSpecification fs, bool ignoreAddIn)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();

            IEntityObject findPrimaryKeyObject = null;
            ListAddIn addIn = null;
            
            // The add-in row is loaded with the Preferred load rule and only when an add-in id is
            // configured and add-ins are allowed.
            if (xmlFindAttributes.AddInUid != Guid.Empty && !ignoreAddIn)
            {
                // This will get cached on the stor
                addIn = factory.Context.GetObjectFromTable<ListAddIn>(xmlFindAttributes.AddInUid, Neo.Core.ObjectContext.LoadRules.Preferred);
            }

            if (addIn != null && !ignoreAddIn)
            {
                // An inactive add-in records a message but does not stop the normal search below.
                if (addIn.Inactive)
                {
                    findException = "A Find AddIn is configured, but marked Inactive so it isn't being used";
                }
                else if(!(addIn.IsAddInType(SystemGuid.AddInType_Find_Server)) && !addIn.IsAddInType(SystemGuid.AddInType_Find_Background))
                {
                    // A foreground add-in result replaces the search entirely. If it recorded
                    // an error in findException, the method falls through and the normal
                    // search runs instead. A background add-in runs on its own thread after the
                    // normal search below.
                    ResultListParms parms = new ResultListParms();
                    parms.fs = fs;
                    parms.background= false;
                    GetResultListAddIn(parms);
                    if (findException == null)
                    {
                        searchTime = sw.ElapsedMilliseconds;
                        return;
                    }
                }
            }

            // When the context reports a local answer for the primary key, the list holds that
            // object, or stays empty when it is null; no database query runs and no background
            // add-in starts.
            if (factory.Context.GetLocalObjectsPrimaryKey(fs, out findPrimaryKeyObject))
            {
                entityObjectResultList = fs.EntityMap.CreateEntityList(null);
                if (findPrimaryKeyObject != null)
                {
                    entityObjectResultList.Add(findPrimaryKeyObject);
                }
            }
            else
            {
                using (new ObjectContextUnloadType(ObjectContext))
                {
                    // Fetch specifications with entity-map arguments, or a set ReplaceFetchSpec,
                    // go through factory.Replace instead of factory.Find.
                    if ((fs.eMapArgs != null && fs.eMapArgs.Length > 0) || replaceFetchSpec)
                    {
                        // We need to replace a static view (on the server) with a udf view on the client, (normally for multiselect rel tables)
                        entityObjectResultList = factory.Replace(fs);
                    }
                    else
                    {
                        entityObjectResultList = factory.Find(fs);
                    }
                }
                // Add-ins of the Find_Server type reach no branch here; they affect neither the
                // normal search nor a background run.
                if (addIn != null && !ignoreAddIn)
                {
                    if(addIn.Inactive)
                    {
                        findException = "A Find AddIn is configured, but marked Inactive so it isn't being used";
                    }
                    else if (addIn.IsAddInType(SystemGuid.AddInType_Find_Background))
                    {
                        // Started only after the normal result is already in
                        // entityObjectResultList, so the user sees database rows first. The thread
                        // is STA, below normal priority, and gets its settings as a boxed
                        // ResultListParms.
                        Thread thread = new Thread(GetResultListAddIn);
                        thread.SetApartmentState(ApartmentState.STA);
                        thread.Priority = ThreadPriority.BelowNormal;
                        thread.Name = "BackgroundAddIn";
                        ResultListParms parms = new ResultListParms();
                        parms.fs = fs;
                        parms.background= true;
                        thread.Start(parms);
                    }
                }
            }

            // The hook runs only when the result is an IEntityObjectList; a plain List<object> is
            // left as it is.
            if (postGetResultList != null && entityObjectResultList is IEntityObjectList)
            {
                entityObjectResultList = postGetResultList((IEntityObjectList)entityObjectResultList);
            }

            // Covers add-in lookup, local check and query, but not the background thread, which
            // records its own time later.
            searchTime = sw.ElapsedMilliseconds;
        }
        /// <summary>
        /// Calls the add-in on the server and puts its entity list into entityObjectResultList. It
        /// runs directly for a foreground add-in or as the background thread's entry point. The
        /// parameters are the fetch specification, the add-in id, in background mode the current
        /// result list, and the serializable control-context values.
        /// </summary>
        protected void GetResultListAddIn(object parm)
        {
            Stopwatch sw = new Stopwatch();
            ResultListParms resultListParms = (ResultListParms) parm;
            // Only background runs time themselves. In foreground runs the finally block stores 0,
            // and GetResultList then overwrites searchTime with its own stopwatch.
            if (resultListParms.background)
            {
                sw.Start();
            }
            // Cleared first so that a null afterwards means the call succeeded.
            findException = null;
            var factory = GetObjectFactory();
            List<object> methodParms = new List<object>();
            methodParms.Add(resultListParms.fs);
            methodParms.Add(xmlFindAttributes.AddInUid);
            if (resultListParms.background)
            {
                methodParms.Add(new EntityObjectSerializer(entityObjectResultList));
            }

            List<object> serializeObjects = new List<object>();
            // Entity objects are wrapped in an EntityObjectSerializer, other ISerializable values
            // are passed as they are, and any other context value is dropped.
            foreach (object o in controlContext.Values)
            {
                IEntityObject eo = o as IEntityObject;
                if (eo != null)
                {
                    serializeObjects.Add(new EntityObjectSerializer(eo));
                }
                else
                {
                    ISerializable oc = o as ISerializable;
                    if (oc != null)
                    {
                        serializeObjects.Add(oc);
                    }
                }
            }
            methodParms.Add(serializeObjects.ToArray());

            try
            {
                // The server method differs by mode: "AddListRemote" gets the current list to
                // extend in background mode, "GetListRemote" builds a new list in foreground mode.
                var serializeEntityList = SyncTaskManagerClient.StartSyncTaskWithMethod<EntityObjectSerializer>(PrmApplication.RuntimeContext.Server, typeof(cyviRix.FrameworkBO.Util.Find), resultListParms.background ? "AddListRemote" : "GetListRemote", methodParms.ToArray());
                if (resultListParms.background)
                {
                    // wait at most 30 secs for this to set on the client.  This ocurrs on
                    // add and delete data.  The respitory on the orders is the worse case
                    if (!mreAddIn.WaitOne(30000, true))
                    {
                        return;
                    }
                }
                entityObjectResultList = serializeEntityList.GetEntityObjects(factory.Context);
            }
#pragma warning disable 0168
            catch (Exception e)
            {
                findException = cyviRix.Framework.Exceptions.ErrorMessage.FullErrorMessage(e);
            }
            finally
            {
                searchTime = sw.ElapsedMilliseconds;
            }
#pragma warning restore 0168
            // Raised with true after every background run that did not time out, including a
            // failed one, so listeners can refresh; the property setter raises the same event with
            // false.
            if (resultListParms.background)
            {
                OnEntityListChanged(true);
            }
        }

        /// <summary>
        /// The three cancel events let handlers veto single rows while relation tables are loaded,
        /// saved or trimmed; AddRelationEntityObject reports each newly created relation row.
        /// </summary>
        public event EntityObjectCancelEventHandler LoadDataEntityObject;
        public event EntityObjectCancelEventHandler SaveDataEntityObject;
        public event EntityObjectCancelEventHandler RemoveEntityObject;
        public event EntityObjectEventHandler AddRelationEntityObject;
        public event EventHandler<GenericEventArgs<bool>> EntityListChanged;

        /// <summary>
        /// Returns false only when a handler set Cancel, and true when nobody is subscribed; the
        /// same pattern is used by the remove and save hooks below.
        /// </summary>
        protected virtual bool OnLoadDataEntityObject(IEntityObject eo)
        {
            if (LoadDataEntityObject != null)
            {
                var args = new EntityObjectCancelEventArgs(eo);
                LoadDataEntityObject(this, args);
                if (args.Cancel)
                {
                    return false;
                }
            }
            return true;
        }
        protected virtual bool OnRemoveEntityObject(IEntityObject eo)
        {
            if (RemoveEntityObject != null)
            {
                var args = new EntityObjectCancelEventArgs(eo);
                RemoveEntityObject(this, args);
                if (args.Cancel)
                {
                    return false;
                }
            }
            return true;
        }
        protected virtual bool OnSaveDataEntityObject(IEntityObject eo)
        {
            if (SaveDataEntityObject != null)
            {
                var args = new EntityObjectCancelEventArgs(eo);
                SaveDataEntityObject(this, args);
                if (args.Cancel)
                {
                    return false;
                }
            }
            return true;
        }
        protected virtual void OnAddRelationEntityObject(IEntityObject eo)
        {
            if (AddRelationEntityObject != null)
            {
                AddRelationEntityObject(this, new EntityObjectEventArgs(eo));
            }
        }
        /// <summary>
        /// The flag tells listeners the source: true from a background add-in result, false from
        /// the EntityObjectResultList setter.
        /// </summary>
        protected virtual void OnEntityListChanged(bool b)
        {
            if (EntityListChanged != null)
            {
                EntityListChanged(this, new GenericEventArgs<bool>(b));
            }
        }
        /// <summary>
        /// Creates a new RelTable relationship between the en
        /// </summary>
        /// <param name="orb"></param>
        /// <param name="eo"></param>
        /// <param name="columnName"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        protected virtual IEntityObject AddRelationItem(IEntityObjectRelation orb, IEntityObject eo, string columnName, SelectedItem item)
        {
            var eoNew = eo.Context.CreateObject(orb.Relation.ChildEntity.ConcreteObjectType, new object[] { Guid.NewGuid() });
            // Only the key column, the text before the first ';', takes the selected key; the
            // whole list is passed on for overrides that read the other columns.
            eoNew.SetProperty(columnName.IndexOf(';') > 0 ? columnName.Substring(0, columnName.IndexOf(';')) : columnName, item.GuidKey);
            eoNew.SetProperty(orb.ForeignColumnName, eo.GetProperty<Guid>(orb.OwnerColumnName));
            // Handlers are notified after both keys are set, so they see a complete row.
            OnAddRelationEntityObject(eoNew);
            return eoNew;
        }

        /// <summary>
        /// Default ordering for normal searches and for prepopulates without a usage join;
        /// overrides can change both at once.
        /// </summary>
        public virtual PropertyComparer[] SortOrderings()
        {
            return xmlFindAttributes.SortOrders;
        }

        /// <summary>
        /// An a partial function which allows sorts a select item based upon an entity object
        /// </summary>
        /// <param name="item"></param>
        /// <param name="o"></param>
        public virtual void SetSelectedItem(SelectedItem item, object o)
        {
            if (!(o is IEntityObject))
                throw new ApplicationException("Developer: You must override this method if you are not using EntityObjects.  The object was of type " + (o == null ? "NULL" : o.GetType().ToString()), null);

            // A dictionary item is filled from the whole entity before the standard fields are
            // set.
            if (o is IEntityObject && item is SelectedItemWithDictionary)
            {
                ((SelectedItemWithDictionary)item).SetDictionary((IEntityObject)o);
            }

            IEntityObject eo = (IEntityObject)o;
            item.GuidKey        = eo.GetProperty<Guid>(xmlFindAttributes.GuidColumn);
            // Dates are shown in the current culture's short date format ("d"); other values use
            // ToString.
            if (eo.GetProperty(xmlFindAttributes.DisplayNameColumn) is DateTime)
                item.Name = ((DateTime) eo.GetProperty(xmlFindAttributes.DisplayNameColumn)).ToString("d");
            else
                item.Name           = eo.GetProperty(xmlFindAttributes.DisplayNameColumn).ToString();
            // Convert.ToString turns a null or DBNull tag into an empty string.
            if (!xmlFindAttributes.TagColumn.IsStringEmpty())
                item.Tag        = Convert.ToString(eo.GetProperty(xmlFindAttributes.TagColumn));
            // Convert.ToInt16 throws OverflowException for values outside -32768..32767.
            if (!xmlFindAttributes.ForeignKeyIndexColumn.IsStringEmpty())
                item.ForeignKeyIndex = Convert.ToInt16(eo.GetProperty(xmlFindAttributes.ForeignKeyIndexColumn)); 
            
            // Null foreign uids and external ids are skipped, so the item keeps whatever it held
            // before.
            if (!xmlFindAttributes.ForeignUidColumn.IsStringEmpty() && !eo.IsDBNullValue(xmlFindAttributes.ForeignUidColumn))
                item.ForeignUid     = eo.GetProperty<Guid>(xmlFindAttributes.ForeignUidColumn);
            // Read as a property path, so the external-id column may name a related object's
            // property.
            if (!xmlFindAttributes.ExternalIdColumn.IsStringEmpty() && !eo.IsDBNullValue(xmlFindAttributes.ExternalIdColumn))
                item.ExternalId     = eo.GetPropertyPath<string>(xmlFindAttributes.ExternalIdColumn);
           
            // Existing keys are overwritten instead of added again, so an item reused by
            // RequerySelectedItems takes the fresh values.
            foreach (string storedProperty in xmlFindAttributes.StoredProperties)
            {
                if(!item.StoredProperties.ContainsKey(storedProperty))
                    item.StoredProperties.Add(storedProperty, eo.GetProperty(storedProperty));
                else
                    item.StoredProperties[storedProperty] = eo.GetProperty(storedProperty);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Fetches cached meta-data communicated from the server which describes the find table and its parameters.
        /// Typically derived from XML values.
        /// </summary>
        public IReadXmlFindAttributes XmlFindAttributes
        {
            get { return xmlFindAttributes; }
        }

        public bool MxUSearch
        {
            get { return mxuSearch; }
            set { mxuSearch = value; }
        }

        public ControlContext ControlContext
        {
            get { return controlContext; }
        }

        /// <summary>
        /// The arguments from PrmFindControl
        /// </summary>
        public object ControlFindArgs
        {
            get { return controlFindArgs; }
            set { controlFindArgs = value; }
        }

        public bool MultiSelect
        {
            get { return multiSelect; }
            set { multiSelect = value; }
        }

        public string FindTableName
        {
            get { return findTableName; }
        }

        /// <summary>
        /// The result from the last find in an entity list
        /// </summary>
        public System.Collections.IList EntityObjectResultList
        {
            get { return entityObjectResultList; }
            // Setting through the property raises EntityListChanged(false); internal writes to the
            // field do not.
            set 
            { 
                entityObjectResultList = value;
                OnEntityListChanged(false);
            }
        }

        public Neo.Core.ObjectContext ObjectContext
        {
            // Creates a default context on first use and marks it as owned, so Dispose and
            // SetObjectContext later dispose it. Returns null when no context was given and there
            // is no runtime context.
            get
            {
                if (_objectContext == null && PrmApplication.RuntimeContext != null)
                {
                    disposeObjectContext = true;
                    // create a new objectcontext as a last resort
                    _objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext();
                }
                return _objectContext;
            }
        }

        public SelectedItemsCollection SelectedItems
        {
            get { return selectedItemsCollection; }
        }

        /// <summary>
        /// A real minor function used by multiple controls where the found items need to be maintained
        /// </summary>
        /// <returns></returns>
        public virtual SelectedItem CreateSelectedItem()
        {
            return null;
        }
        #endregion

        public bool UseSelectedItemWithDictionary
        {
            get { return useSelectedItemWithDictionary; }
            set { useSelectedItemWithDictionary = value; }
        }

        public bool OverrideHide
        {
            get { return overrideHide; }
            set { overrideHide = value; }
        }

        public Guid PrepopulateUserUid
        {
            get { return prepopulateUserUid; }
            set { prepopulateUserUid = value; }
        }

        public bool ReplaceFetchSpec
        {
            get { return replaceFetchSpec; }
            set { replaceFetchSpec = value; }
        }
        /// <summary>
        /// Guid.Empty creates a new object of the business type in the given context; any other uid
        /// loads the row by primary key from the mapped table with the Preferred load rule. Either
        /// way the entity is wrapped in a PrmDataObject.
        /// </summary>
        public virtual PrmDataObject GetObjectToBeModified(Neo.Core.ObjectContext oc, Guid uid)
        {
            var emap = Neo.Core.ObjectContext.EntityMapFactory.GetMap(xmlFindAttributes.BusinessObjectType, true);
            if (Guid.Empty != uid)
            {
                return new PrmDataObject(oc.GetObjectFromTable(emap.TableName, new object[] { uid }, null, Neo.Core.ObjectContext.LoadRules.Preferred));
            }
            else
            {
                return new PrmDataObject(oc.CreateObject(xmlFindAttributes.BusinessObjectType, null));
            }
        }
        /// <summary>
        /// Returns the same instance, not a copy, so an edit form given this context adds its
        /// entries to this object's context.
        /// </summary>
        protected virtual ControlContext GenerateControlContext()
        {
            return controlContext;
        }

        /// <summary>
        /// Does the find then shows the modal dialog only with the text name contents
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="text"></param>
        /// <param name="alwaysShowDialog"></param>
        /// <returns></returns>
        public DialogResult DoFind(Control parent, Point location, Size size, string text, bool alwaysShowDialog, bool alwaysUseDropDown)
        {
            // passed text can either be "-ExternalId" ignoring the dash, or it can be a name.  the get values gets the externalid and the name
            string  externalId;
            string  name;

            ParseText(text, out externalId, out name);

            // The unload scope spans both the search and the dialog and is disposed in the finally
            // block, including when the dialog throws.
            ObjectContextUnloadType unl = null;
            if (businessObjectType != null && ObjectContext != null)
            {
                unl = new ObjectContextUnloadType(ObjectContext, businessObjectType);
            }
            try
            {
                // if we have a valid external id or a name
                if (!externalId.IsStringEmpty() || !String.IsNullOrEmpty(name))
                {
                    // if the external id, name, and tag are a complete match, then dont' show the find dialog
                    if (LoadData(externalId, name, null, !alwaysShowDialog) == true && !alwaysShowDialog)
                    {
                        // MFU_Frequency, All and MRU record the pick in the usage tables without
                        // waiting for the update; only the first selected item is recorded, even
                        // after a multi-select match.
                        if (xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.MFU_Frequency || xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.All || xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.MRU)
                        {
                            new PrepopulateFind(xmlFindAttributes.FindTableUid, prepopulateUserUid, xmlFindAttributes.PrePopulate, new[] { selectedItemsCollection.Item(0).GuidKey }).UpdateASync();
                        }
                        return DialogResult.OK;
                    }
                }
                else if (entityObjectResultList != null)
                {
                    entityObjectResultList.Clear();
                }

                // Reached on a failed match, on a forced dialog, or on blank text.
                return ShowFindForm(parent, name, externalId, location, size, alwaysUseDropDown);
            }
            finally
            {
                if (unl != null)
                    unl.Dispose();
            }
        }

        /// <summary>
        /// Does the find using both the name and the external id.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="text"></param>
        /// <param name="alwaysShowDialog"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        public DialogResult DoFind(Control parent, Point location, string name, string externalId, string tag, bool alwaysShowDialog, bool alwaysUseDropDown)
        {
            ObjectContextUnloadType unl = null;
            if (businessObjectType != null && ObjectContext != null)
            {
                unl = new ObjectContextUnloadType(ObjectContext, businessObjectType);
            }
            try
            {
                // if the external id, name, and tag are a complete match, then dont' show the find dialog
                if (LoadData(externalId, name, tag, !alwaysShowDialog) == true && !alwaysShowDialog)
                {
                    if (xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.MFU_Frequency || xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.All || xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.MRU)
                    {
                        new PrepopulateFind(xmlFindAttributes.FindTableUid, prepopulateUserUid, xmlFindAttributes.PrePopulate, new[] { selectedItemsCollection.Item(0).GuidKey }).UpdateASync();
                    }
                    return DialogResult.OK;
                }

                return ShowFindForm(parent, name, externalId, location, new Size(), alwaysUseDropDown);
            }
            finally
            {
                if (unl != null)
                    unl.Dispose();
            }
        }

        /// <summary>
        /// Resets the result list to an empty list of the business object type, or an empty generic list
        /// </summary>
        public virtual void ClearEntityResultList()
        {
            if (!string.IsNullOrEmpty(xmlFindAttributes.BusinessObjectName))
            {
                var map = DefaultEntityMapFactory.SharedInstance.GetMap(xmlFindAttributes.BusinessObjectName);
                entityObjectResultList = map.CreateEntityList(null);
                return;
            }
            entityObjectResultList = new List<object>();
        }

        /// <summary>
        /// this will desplay a dialog form the xmlEditLink
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="readOnly"></param>
        /// <param name="allowNew"></param>
        /// <param name="guid"></param>
        /// <param name="ocReference"></param>
        /// <returns></returns>
        /// 
        public virtual bool ModifyDialog(ControlFindBase controlFindBase, IWin32Window parent, bool readOnly, bool allowNew, ref Guid guid)
        {
            return ModifyDialog(controlFindBase, parent, readOnly, allowNew, ref guid, null);
        }
        /// <summary>
        /// Opens the edit form for a new item (guid is Guid.Empty) or an existing one and returns
        /// true on OK, writing the saved item's guid back through the ref. Returns false when
        /// permissions refuse, when a replication rule blocks edits, on cancel, and after an
        /// exception, which is shown to the user.
        /// </summary>
        public virtual bool ModifyDialog(ControlFindBase controlFindBase, IWin32Window parent, bool readOnly, bool allowNew, ref Guid guid, ControlContext controlContext)
        {
            // New items need New permission. Existing items need Modify, or else ReadOnly, which
            // forces a read-only form. Example: Modify false and ReadOnly true opens the item
            // read-only instead of returning false.
            if (guid == Guid.Empty)
            {
                if (!SecurityMask.New)
                {
                    return false;
                }
            }
            else if (!SecurityMask.Modify)
            {
                if (SecurityMask.ReadOnly)
                {
                    readOnly = true;
                }
                else
                {
                    return false;
                }
            }

            // Cached and site-to-site clients first ask the server to load the replication rules,
            // then look up the rule for the edit business object, or the business object when no
            // edit object is named; a "Download" direction blocks editing with a message.
            if (PrmApplication.RuntimeContext.IsCached || PrmApplication.RuntimeContext.IsSiteToSite)
            {
                IDBContext database = null;
                if (PrmApplication.RuntimeContext.IsSiteToSite)
                {
                    var sc = new SiteMasterContext();
                    database = sc.siteMaster.PrmDatabase;
                }
                else
                {
                    database = PrmApplication.RuntimeContext.MasterServer.PrmDatabase;
                }

                // Load the Replication Rule Config
                SyncTaskManagerClient.StartSyncTaskWithMethod<bool>(PrmApplication.RuntimeContext.Server, typeof(ReplicationRuleConfigUtil), "LoadReplicationConfig", new object[] { true });

                var node = ReplicationRuleConfig.GetReplicationRuleConfig(PrmApplication.RuntimeContext.Server.PrmDatabase, false).SelectSingleNode("//tables/table[@name='" + (string.IsNullOrEmpty(XmlFindAttributes.EditBusinessObjectName) ? XmlFindAttributes.BusinessObjectName : XmlFindAttributes.EditBusinessObjectName) + "']") as XmlElement;
                if (node != null && node.GetAttribute("TransferDirection") == "Download")
                {
                    MessageBox.Show(parent, "You cannot create or modify items for this list from a replication tablet, please log directly in the Master server", "Warning");
                    return false;
                }
            }

            // The text after the seven characters of "Invoke:" names a type whose static
            // ShowDialog is called. A new item expects a Guid back, where Guid.Empty means
            // cancelled; an existing item expects a bool.
            if (xmlFindAttributes.EditFormTypeName != null && xmlFindAttributes.EditFormTypeName.StartsWith("Invoke:"))
            {
                if (guid == Guid.Empty)
                {
                    // allowNew will pass and then use the empty guid passed here
                    Guid newGuid = (Guid)VirtualStaticMethodCall.Invoke(xmlFindAttributes.EditFormTypeName.Substring(7), "ShowDialog", parent);
                    if (newGuid == Guid.Empty)
                    {
                        return false;
                    }
                    guid = newGuid;
                    return true;
                }
                return (bool)VirtualStaticMethodCall.Invoke(xmlFindAttributes.EditFormTypeName.Substring(7), "ShowDialog", parent, guid, false);
            }

            PrmDOForm form = null;
            // create a new context for the form, and dont save it except as a top level
            using (Neo.Core.ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                try
                {
                    Type typeForm = GetModifyDialogType(guid);
                    Type  typeBusinessObject = null;
                    PrmDataObject originalGO = null;

                    // With no load stored procedure and an edit object equal to the business
                    // object, compared case-insensitively, the row is loaded directly into the new
                    // context; otherwise only the edit business object type is resolved and the
                    // form loads the data.
                    if (XmlFindAttributes.LoadStoredProcedure.IsStringEmpty() && (XmlFindAttributes.EditBusinessObjectName.IsStringEmpty() || String.Compare(XmlFindAttributes.EditBusinessObjectName, XmlFindAttributes.BusinessObjectName, true) == 0))
                    {
                        if (XmlFindAttributes.LoadStoredProcedure.IsStringEmpty())
                        {
                            originalGO = GetObjectToBeModified(objectContext, guid);
                        }
                        else
                        {
                            typeBusinessObject = GetEditBusinessObjectType(ref guid);
                        }
                    }
                    else
                    {
                        typeBusinessObject = GetEditBusinessObjectType(ref guid);
                    }

                    // User-control editors are wrapped in a FormEdit, PrmDOForm subclasses are
                    // created from the guid or the loaded object, and any other type throws, which
                    // the catch shows to the user.
                    if (typeForm.IsSubclassOf(typeof(PrmDOUserControl)))
                    {
                        PrmDOUserControl doControl = (PrmDOUserControl)Activator.CreateInstance(typeForm);
                        if (originalGO == null)
                        {
                            form = new FormEdit(XmlFindAttributes.FindDialogCaption, guid, doControl);
                        }
                        else
                        {
                            form = new FormEdit(XmlFindAttributes.FindDialogCaption, originalGO, doControl);
                        }
                    }
                    else if (typeForm.IsSubclassOf(typeof(PrmDOForm)))
                    {
                        if (originalGO == null)
                        {
                            form = (PrmDOForm)Activator.CreateInstance(typeForm, new object[] { guid }); // the guid comes out when the find controls are requeried
                            if(controlFindBase != null)
                            {
                                form.ControlContext.Add("Name", new ControlContextValue(controlFindBase.NameText));
                            }
                            if (XmlFindAttributes.LoadStoredProcedure != null)
                            {
                                form.LoadDataObject(XmlFindAttributes.LoadStoredProcedure, typeBusinessObject, guid);
                            }
                        }
                        else
                        {
                            form = (PrmDOForm)Activator.CreateInstance(typeForm, new object[] { originalGO });
                        }
                    }
                    else
                    {
                        throw new Exception(typeForm.ToString() + " is an EditFormType this method cannot handle!");
                    }

                    // FormEdit setup: read-only flag, item name from UIName or else FindTableName,
                    // a control context from the find control or else from this class, the typed
                    // name, then the argument context copied in with flag true and this object's
                    // context with flag false.
                    if (form is FormEdit)
                    {
                        var formEdit = (FormEdit)form;
                        formEdit.IsReadOnly = readOnly;
                        formEdit.ItemName = XmlFindAttributes.UIName.IsStringEmpty() ? XmlFindAttributes.FindTableName : XmlFindAttributes.UIName;
                        if (controlFindBase != null)
                        {
                            formEdit.ControlContext = controlFindBase.GenerateControlContext();
                        }
                        if (formEdit.ControlContext == null)
                        {
                            formEdit.ControlContext = GenerateControlContext();
                        }
                        if (controlFindBase != null)
                        {
                            formEdit.ControlContext.Add("Name", controlFindBase.NameText);
                        }
                        if (controlContext != null)
                        {
                            if (formEdit.ControlContext == null)
                            {
                                formEdit.ControlContext = controlContext;
                            }
                            else
                            {
                                controlContext.Copy(formEdit.ControlContext, true);
                            }
                        }
                        if (this.ControlContext != null)
                        {
                            this.ControlContext.Copy(formEdit.ControlContext, false);
                        }
                        if (typeBusinessObject != null)
                        {
                            formEdit.LoadDataObject(XmlFindAttributes.LoadStoredProcedure, typeBusinessObject, guid);
                        }
                        else if (originalGO != null && originalGO.EO.IsCreated)
                        {
                            formEdit.IsNew = true;
                        }

                        // Required-field rules are keyed by the find table uid as text and apply
                        // only to editable forms.
                        if (!readOnly)
                        {
                            DOControlUtility.SetRequiredFields(formEdit.PrmDOUserControl, xmlFindAttributes.FindTableUid.ToString());
                        }
                    }

                    if (form.ShowDialog(parent) == DialogResult.OK)
                    {
                        // The guid is taken from the form only when the find table has a GUID
                        // column; otherwise the caller's guid stays as passed.
                        if (XmlFindAttributes.GuidColumn != null && XmlFindAttributes.GuidColumn.Length > 0)
                        {
                            // We need to get the new guid in case the table has Guid Column instead of a Uid Column
                            guid = form.Guid;
                            // test for ordered list
                            if (originalGO != null && this.ObjectContext.GetHashCode() != originalGO.GO.GetHashCode() && controlFindBase != null && controlFindBase.ParentForm != null && controlFindBase.ParentForm.Name == "PrmListEditor")
                            {
                                // save all the changesm shouldn't matter, because the form will validate first
                                this.ObjectContext.SaveChanges(true, 30, null, null);
                            }
                        }
                        return true;
                    }
                    return false;
                }
                catch (Exception e)
                {
                    ExceptionUI.DisplayException(e);
                    return false;
                }
                finally
                {
                    if (form != null)
                    {
                        form.Dispose();
                        form = null;
                    }
                }
            }
        }

        /// <summary>
        /// Returns SelectedItems clone as a separate object for calling code.
        /// Devs, please improve xml find attributes meta-data caching so we don't have to clone
        /// </summary>
        /// <returns></returns>
        public void CopySelectedItems(SelectedItemsCollection selectedItemsCollection)
        {
            this.selectedItemsCollection.Clone(selectedItemsCollection);
        }

        /// <summary>
        /// Performs a database lookup for the object to return
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public object FindGuid(Guid guid)
        {
            Find(guid);
            return entityObjectResultList != null && entityObjectResultList.Count >= 1 ? (object)entityObjectResultList[0] : null;
        }

        /// <summary>
        /// Refreshes the selected item data objects using the latest information from the database.  If the Requery
        /// column is set in the XML then that is used instead of the dynamic rowCurrentGuid
        /// </summary>
        public virtual void LoadDataStoredProcedure(string storedProcedure, IGeneralObject go)
        {
            selectedItemsCollection.Clear();
            if (logger.IsDebugEnabled)
            {
                throw new ApplicationException("Developer: You are doing another read to the database, you should read this when the rest of the business object is read", null);
            }

            var eo = go as IEntityObject;
            if (eo == null)
            {
                throw new DeveloperException("The object was of type " + go.GetType().Name + " and not IEntityObject");
            }

            Guid rowCurrentGuid = (Guid)eo.PrimaryKeyValues[0];

            ObjectFactory factory = GetObjectFactory();
            var list = factory.FindStoredProcedure(storedProcedure, "@Uid", rowCurrentGuid);

            foreach (IEntityObject eobject in list)
            {
                AddSelectedItem(eobject);
            }
        }

        /// <summary>
        /// Refreshes the selected item data objects using the latest information from the database.  If the Requery
        /// column is set in the XML then that is used instead of the dynamic rowCurrentGuid
        /// </summary>
        public virtual void LoadDataMultiSelectRelationTable(string relationTable, string columnName, string displayOrderColumnName, IGeneralObject eo)
        {
            selectedItemsCollection.Clear();

            // if the table is a udf impossible to update.. a udfview does not know how to save changes to it self
            var eor = eo.GetProperty<IEntityObjectRelation>(relationTable);
            if (eor == null || (eor.Relation.ChildEntity.IsUDFView && ((IEntityObject)eo).IsCreated))
            {
                return;
            }
            var list = eor.RelatedEntityObjects;
            if (!string.IsNullOrEmpty(displayOrderColumnName))
            {
                list.Sort(displayOrderColumnName, SortDirection.Ascending);
            }
            foreach (IEntityObject eobject in list)
            {
                IEntityObject fetched = null;
                object dbValue = eobject.GetPropertyPath(columnName, false);
                // A GUID in the column is loaded as a row of the find table's business object, and
                // Guid.Empty is skipped; any other value is treated as the related entity itself.
                if (dbValue is Guid)
                {
                    Guid guid = (Guid)dbValue;

                    if (guid != Guid.Empty)
                    {
                        // going to the database, probably a bad thing
                        fetched = eo.Context.GetObjectFromTable(XmlFindAttributes.BusinessObjectName, new object[] { guid }, null, Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                }
                else
                {
                    fetched = (IEntityObject)dbValue;
                }

                // The veto handler receives the relation row, not the fetched row that becomes the
                // selected item.
                if (fetched != null && OnLoadDataEntityObject(eobject))
                {
                    AddSelectedItem(fetched);
                }
            }
        }

        /// <summary>
        /// Makes the related rows match the selection: rows not selected are deleted, selected keys
        /// without a row get a new relation row, and when a display-order column is given the rows
        /// take the selection's indexes. Key values must be Guids on every live related row, or the
        /// casts throw.
        /// </summary>
        public virtual void SaveDataMultiSelectRelationTable(string relationTable, string columnNames, string displayOrderColumn, IGeneralObject eo)
        {
            // refresh the selected items first
            var eor = eo.GetProperty<IEntityObjectRelation>(relationTable);
            var list = eor.RelatedEntityObjects;

            // We always use the primary key as the first value for this operation
            string pkString = columnNames;
            // Example: "ItemUid;Name" gives the key column "ItemUid"; a name without ';', or one
            // starting with ';', is used whole.
            if (columnNames.IndexOf(';') > 0)
            {
                pkString = columnNames.Substring(0, columnNames.IndexOf(';'));
            }

            var toDelete = new List<IEntityObject>();

            // Find the selected items we have to add to eo
            foreach (IEntityObject related in eor) {
                if (related.IsDeleted) continue;
                Guid rowCurrentGuid = (Guid)related.GetPropertyPath(pkString, false);
                bool deleteIt = true;
                for (int j = 0; j < selectedItemsCollection.Count; j++)
                {
                    // A row whose save a handler vetoes is treated as not selected and goes to the
                    // removal check.
                    if (rowCurrentGuid == selectedItemsCollection.Item(j).GuidKey && OnSaveDataEntityObject(related))
                    {
                        if(!string.IsNullOrEmpty(displayOrderColumn))
                        {
                            // The row takes its position in the selection. Example: selection [A,
                            // B, C] with only B's row present gives B the order 1.
                            related.SetProperty(displayOrderColumn, j);
                        }
                        deleteIt = false;
                        break;
                    }
                }

                if (deleteIt)
                {
                    if (OnRemoveEntityObject(related))
                        toDelete.Add(related);
                }
            }

            // Deletions run after the enumeration so the relation is not changed while it is being
            // walked; a RemoveEntityObject veto keeps the row.
            foreach (var eobj in toDelete)
            {
                eobj.Delete(false);
            }

            // Add any selected item that wasn't found to the object
            var generalObject = eo;
            generalObject = (IGeneralObject)generalObject.GetGeneralObject(relationTable, true);
            for (int i = 0; i < selectedItemsCollection.Count; i++)
            {
                var item = selectedItemsCollection.Item(i);
                Guid selectedGuid = item.GuidKey;
                bool exists = false;
                foreach (IEntityObject eoRelItem in list)
                {
                    // Deleted rows are skipped, so a key whose row was just removed is treated as
                    // missing and gets a new row.
                    if (eoRelItem.IsDeleted) continue;
                    Guid eoGuid = (Guid)eoRelItem.GetPropertyPath(pkString, false);
                    if (eoGuid == selectedGuid)
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    var relItem = AddRelationItem(eor, generalObject as IEntityObject, columnNames, item);
                    if (!string.IsNullOrEmpty(displayOrderColumn))
                    {
                        // New rows take the index of their selected item, continuing the same
                        // ordering, e.g. A new at 0 and C new at 2.
                        relItem.SetProperty(displayOrderColumn, i);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new selected item, sets the properties of the selected item, clears the
        /// previous selected items, adds the selected Item
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="name"></param>
        public virtual bool LoadData(Guid guid)
        {
            selectedItemsCollection.Clear();
            if (entityObjectResultList != null)
            {
                entityObjectResultList.Clear();
            }

            var eobject = FindGuid(guid);
            if (eobject != null)
            {
                AddSelectedItem(eobject);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Creates a new selected item, sets the properties of the selected item, clears the
        /// previous selected items, adds the selected Item
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="name"></param>
        public virtual bool LoadData(Guid uid, string name)
        {
            selectedItemsCollection.Clear();

            SelectedItem item;
            if (useSelectedItemWithDictionary)
            {
                item = new SelectedItemWithDictionary();
            }
            else
            {
                item = new SelectedItem();
            }
            item.GuidKey = uid;
            item.Name = name;
            selectedItemsCollection.Add(item);
            return true;
        }

        /// <summary>
        /// It is not possible to make an external id find in the db because that implies
        /// a dynamically created table with new primary keys
        /// </summary>
        /// <param name="externalId"></param>
        /// <param name="name"></param>
        /// <param name="tag"></param>
        public virtual bool LoadData(string externalId, string name, string tag)
        {
            return LoadData(externalId, name, tag, true);
        }

        /// <summary>
        ///<Findtable>
        ///  <SelectedItem Uid="guuid" Name="Name" ExternalId="ExtId" Tag="Tag"/>
        ///  <SelectedItem Uid="guuid" Name="Name" ExternalId="ExtId" Tag="Tag"/>
        ///</SelectedItem>
        /// </summary>
        /// <param name="data"></param>
        public virtual bool LoadData(XmlElement data)
        {
            selectedItemsCollection.Clear();

            for (int i = 0; i < data.ChildNodes.Count; i++)
            {
                XmlElement item = data.ChildNodes[i] as XmlElement;
                if (item == null)
                    continue;

                SelectedItem si;
                if (useSelectedItemWithDictionary)
                {
                    si = new SelectedItemWithDictionary();
                }
                else
                {
                    si = new SelectedItem();
                }
                si.GuidKey               = XmlUtil.GetAttributeValue<Guid>(item, "Uid"        , Guid.Empty);
                si.Name              = item.GetAttribute("Name");                   
                si.ForeignUid = XmlUtil.GetAttributeValue<Guid>(item, "ForeignUid", Guid.Empty);
                string externalId         = item.GetAttribute("ExternalId");
                if (!String.IsNullOrEmpty(externalId))
                {
                    si.ExternalId = externalId;
                }
                short fkIndex = XmlUtil.GetAttributeValue<short>(item, "ForeignKeyIndex", 0);
                if(fkIndex != 0)
                {
                    si.ForeignKeyIndex = fkIndex;
                }
                string tag = item.GetAttribute("Tag");
                if (!String.IsNullOrEmpty(tag))
                {
                    si.Tag = tag;
                }
                string foreignUid = item.GetAttribute("ForeignUid");
                if (!String.IsNullOrEmpty(foreignUid))
                {
                    Guid.TryParse(foreignUid, out si.ForeignUid);
                }
                selectedItemsCollection.Add(si);
            }
            
            return true;
        }

        /// <summary>
        ///<Findtable>
        ///  <SelectedItem Uid="guuid" Name="Name" ExternalId="ExtId" Tag="Tag"/>
        ///  <SelectedItem Uid="guuid" Name="Name" ExternalId="ExtId" Tag="Tag"/>
        ///</SelectedItem>
        /// </summary>
        /// <param name="data"></param>
        public virtual bool LoadData(XElement data)
        {
            selectedItemsCollection.Clear();

            // Ok to send an empty element
            if (data == null)
                return true;

            foreach (XElement item in data.Elements())
            {
                SelectedItem si;
                if (useSelectedItemWithDictionary)
                {
                    si = new SelectedItemWithDictionary();
                }
                else
                {
                    si = new SelectedItem();
                }
                si.GuidKey               = XUtil.GetAttributeValue<Guid>(item, "Uid"        , Guid.Empty);
                si.Name                  = XUtil.GetAttributeValue<string>(item, "Name"     , null);
                si.ForeignUid = XUtil.GetAttributeValue<Guid>(item, "ForeignUid", Guid.Empty);
                string externalId        = XUtil.GetAttributeValue<string>(item, "ExternalId", null);
                if (!String.IsNullOrEmpty(externalId))
                {
                    si.ExternalId = externalId;
                }
                short fkIndex       = XUtil.GetAttributeValue<short>(item, "ForeignKeyIndex", 0);
                if(fkIndex != 0)
                {
                    si.ForeignKeyIndex = fkIndex;
                }
                string tag          = XUtil.GetAttributeValue<string>(item, "Tag", null);
                if (!String.IsNullOrEmpty(tag))
                {
                    si.Tag = tag;
                }
                si.ForeignUid = XUtil.GetAttributeValue<Guid>(item, "ForeignUid", Guid.Empty);
                selectedItemsCollection.Add(si);
            }

            return true;
        }

        /// <summary>
        /// Text starting with '-' searches by external id, any other text by name; no tag is used
        /// and the selection is cleared.
        /// </summary>
        public virtual bool LoadData(string text)
        {
            // passed text can either be "-ExternalId" ignoring the dash, or it can be a name.  the get values gets the externalid and the name
            string externalId;
            string name;
            ParseText(text, out externalId, out name);

            return LoadData(externalId, name, null);
        }

        /// <summary>
        /// Used to find a new database instance of a guid and replace the current one in the entityObjectResultList, or add it if it doesn't exist.  The new guid object is returned.
        /// </summary>
        public virtual object RequeryGuid(Guid guid)
        {
            if (entityObjectResultList == null)
            {
                return null;
            }
            DynamicQualifier qualifier = new DynamicQualifier();
            ArrayList udfParameters = new ArrayList();

            // Guid Guid

            qualifier.AppendCondition(xmlFindAttributes.GuidColumn, guid);

            AppendFindQualifierContext(false, qualifier, udfParameters);

            IEntityObject returnObject = ObjectContext.ReloadObjectFromTable(xmlFindAttributes.BusinessObjectName, new object[] { guid }, udfParameters.ToArray());
            if (returnObject != null && !entityObjectResultList.Contains(returnObject))
            {
                entityObjectResultList.Add(returnObject);
            }

            return returnObject;
        }

        /// <summary>
        /// Used to find the latest instance of the selected items in the database and update the strings if necessary.
        /// </summary>
        public virtual void RequerySelectedItems()
        {
            // Retrieve each selected item
            foreach (SelectedItem item in SelectedItems)
            {
                object o = RequeryGuid(item.GuidKey);
                // RequeryGuid can return null; such an item is left as it is, since SetSelectedItem
                // throws for anything that is not an entity object.
                if (o != null)
                    SetSelectedItem(item, o);
            }
        }

        /// <summary>
        /// Uses this object's ObjectContext, which creates one if none is set.
        /// </summary>
        public virtual ObjectFactory GetObjectFactory()
        {
            return GetObjectFactory(null);
        }

        /// <summary>
        /// the class name is gotten from the xmlfindattributes name
        /// </summary>
        /// <returns></returns>
        public virtual ObjectFactory GetObjectFactory(Neo.Core.ObjectContext objectContext)
        {
            if (string.IsNullOrEmpty(xmlFindAttributes.BusinessObjectName))
            {
                return null;
            }
            var factory = TypeResolver.CreateInstance(xmlFindAttributes.BusinessObjectName + "Factory", (objectContext == null ? ObjectContext : objectContext)) as ObjectFactory;
            return factory;
        }

        /// <summary>
        /// The find control class named in the attributes; its static methods supply the qualifier
        /// context, the edit business object type and the edit dialog type.
        /// </summary>
        public virtual Type GetFindControlClassType()
        {
            var type = TypeResolver.GetTypeWithPartialName(xmlFindAttributes.FindControlClassName, true);
            return type;
        }

        public virtual Type GetEditBusinessObjectType()
        {
            var p = Guid.Empty;
            return this.GetEditBusinessObjectType(ref p);
        }

        /// <summary>
        /// Passes the uid, the matching selected item (null for Guid.Empty) and the attributes to
        /// the find control class's static GetEditBusinessObjectType; a result that is not a Type
        /// gives null.
        /// </summary>
        public virtual Type GetEditBusinessObjectType(ref Guid uid)
        {
            SelectedItem item = null;
            if (uid != Guid.Empty)
            {
                item = selectedItemsCollection.Item(uid);
            }

            var type = GetFindControlClassType();

            //passing in null will use the select item that you set
            object o = VirtualStaticMethodCall.Invoke(type, "GetEditBusinessObjectType", uid, item, xmlFindAttributes);
            return o as Type;
        }

        public virtual Type GetModifyDialogType()
        {
            return GetModifyDialogType(Guid.Empty);
        }
        /// <summary>
        /// Asks the find control class for the dialog type, then lets the user's license swap it:
        /// when the license maps the type's name to another control, that type is returned instead.
        /// </summary>
        public virtual Type GetModifyDialogType(Guid uid)
        {
            SelectedItem item = null;
            if (uid != Guid.Empty)
            {
                item = selectedItemsCollection.Item(uid);
            }

            var type = GetFindControlClassType();
            object o = VirtualStaticMethodCall.Invoke(type, "GetModifyDialogType", uid, item, xmlFindAttributes);
           
            type = o as Type;
            if (type != null)
            {
                string strLicense = global::FrameworkBO.WebServices.LicensedProducts.GetControlFromLicense(type.Name, PrmApplication.ApplicationContext.CurrentUser.License, false);
                if (!string.IsNullOrEmpty(strLicense))
                {
                    type = TypeResolver.GetTypeWithPartialName(strLicense, true);
                }
            }
            return type;
        }

        /// <summary>
        /// Disposes a context this object created before taking the new one, which is never
        /// disposed here, since ownership is cleared.
        /// </summary>
        public virtual void SetObjectContext(Neo.Core.ObjectContext objectContext)
        {
            if(_objectContext != null && disposeObjectContext)
            {
                _objectContext.Dispose();
            }
            disposeObjectContext = false;
            _objectContext = objectContext;
        }

        /// <summary>
        /// Replaces the attributes with a clone for another business object, so later searches and
        /// factories use that object's map.
        /// </summary>
        public virtual void SetBusinessObjectName(string businessObjectName)
        {
            xmlFindAttributes = xmlFindAttributes.Clone(businessObjectName);
        }

        /// <summary>
        /// Builds an item through CreateSelectedItem or the default item type, fills it from the
        /// object and appends it; there is no check for an item with the same key, so adding the
        /// same object twice gives two entries.
        /// </summary>
        public virtual SelectedItem AddSelectedItem(object o)
        {
            SelectedItem item = CreateSelectedItem();
            if(item == null)
            {
                if(useSelectedItemWithDictionary)
                {
                    item = new SelectedItemWithDictionary();
                }
                else
                {
                    item = new SelectedItem();
                }
            }
            SetSelectedItem(item, o);
            selectedItemsCollection.Add(item);
            return item;
        }

        /// <summary>
        /// Extracts the column name at the start of each AND-separated condition. Example: "(Status
        /// = 1 AND Region = 'N')" gives ["Status", "Region"]. Each part must contain a space, and
        /// OR is not split.
        /// </summary>
        protected virtual ArrayList ConvertQualifierToArray(string qualifier)
        {
            //// remove whitespace and / or | and create a array
            // assumes that everything is an and
            ArrayList ret = new ArrayList();
            int charpos = 0;
            while (true)
            {
                int andpos = qualifier.IndexOf(" AND ", charpos);
                string singleValue;
                if (andpos == -1)
                {
                    singleValue = qualifier.Substring(charpos);
                }
                else
                {
                    singleValue = qualifier.Substring(charpos, andpos - charpos);
                }

                if (singleValue.Length > 0)
                {
                    singleValue = singleValue.Substring(0, singleValue.IndexOf(' '));
                    ret.Add(singleValue.Replace("(", ""));
                }

                if (andpos == -1)
                {
                    break;
                }
                // Five is the length of " AND ", so the scan resumes just after the separator.
                charpos = andpos + 5;
            }
            return ret;
        }
        
        /// <summary>
        /// Delegates to the find control class's static AppendFindQualifierContext with this
        /// object's control context; every call in this class passes fromControlFindBase as false.
        /// </summary>
        public virtual void AppendFindQualifierContext(bool fromControlFindBase, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            var type = GetFindControlClassType();
            VirtualStaticMethodCall.Invoke(type, "AppendFindQualifierContext", fromControlFindBase, controlContext, qualifier, udfParameters);
        }

        /// <summary>
        /// Adds a condition on the column named by the key only when the entry is a
        /// ControlContextValue; other entry types are ignored.
        /// </summary>
        public static void AppendQualifierControlContext(ControlContext controlContext, string key, DynamicQualifier qualifier)
        {
            if (controlContext[key] != null && controlContext[key] is ControlContextValue)
            {
                qualifier.AppendCondition(key, ((ControlContextValue)controlContext[key]).Value);
            }
        }

        /// <summary>
        /// Defaults for find tables without data security; overrides report restricted access and
        /// the items the user may see.
        /// </summary>
        public virtual bool HasDataSecurity {
            get { return false; }
        }

        public virtual object[] AccessibleDataItems {
            get { return null; }
        }

        public string FindException
        {
            get { return findException; }
        }

        public long SearchTime
        {
            get { return searchTime; }
        }

        public ManualResetEvent MREAddIn
        {
            get { return mreAddIn; }
        }

        protected ManualResetEvent mreAddIn;
        /// <summary>
        /// An override mask set by ShowFindForm wins; without access control an empty SecurityMask
        /// is returned; otherwise the find table's permission is fetched on every read.
        /// </summary>
        public SecurityMask SecurityMask
        {
            get
            {
                if (securityMask != null)
                    return securityMask;

                if (PrmApplication.ApplicationContext.SecurityAccessControl == null)
                    return new SecurityMask();

                return PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(xmlFindAttributes.FindTableUid);
            }
        }
        public event EventHandler<PrmMultiSelectText.ValidatationEventArgs> ValidateChange;

        /// <summary>
        /// Returns false when a handler cancels; with no handlers every change is accepted.
        /// </summary>
        protected virtual bool OnValidateChange(SelectedItemsCollection sic)
        {
            if (ValidateChange != null)
            {
                var val = new PrmMultiSelectText.ValidatationEventArgs(sic);

                ValidateChange(this, val);
                return !val.Cancel;
            }
            return true;
        }

        /// <summary>
        /// Static form of the prepopulate query for callers without a FindDBAccess. Unlike
        /// Prepopulate it adds no context conditions or UDF parameters, uses 30 rows for every
        /// mode, applies the MRU join to every mode other than MFU_Frequency and All, and has no
        /// Exclude filter on that MRU join.
        /// </summary>
        public static IEntityObjectList GetMxU(IReadXmlFindAttributes xmlFindAttributes, Neo.Core.ObjectContext objectContext, Guid prepopulateUserUid)
        {
            FetchSpecification fs = new FetchSpecification(xmlFindAttributes.BusinessObjectType);

            DynamicQualifier qualifier = new DynamicQualifier();

            if (!string.IsNullOrEmpty(xmlFindAttributes.InactiveColumn))
            {
                qualifier.AppendCondition(xmlFindAttributes.InactiveColumn, false);
            }

            fs.FetchLimit = PREPOPULATECOUNT;
            PropertyComparer sortOrder = null;
            var joins = new List<FetchSpecification.FetchSpecificationJoin>();

            // Most Frequently Used
            if (xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.MFU_Frequency || xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.All)
            {
                Qualifier qualifierJoin = Qualifier.Format("RelFindTableMFU.FindTableUid={0} AND RelFindTableMFU.UserUid={1} AND RelFindTableMFU.Exclude=0 AND " + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0] + " = RelFindTableMFU.Uid", xmlFindAttributes.FindTableUid, prepopulateUserUid);
                joins.Add(new FetchSpecification.FetchSpecificationJoin("RelFindTableMFU", qualifierJoin, false));
                sortOrder = new JoinPropertyComparer("RelFindTableMFU", "Count", SortDirection.Descending);
                if (xmlFindAttributes.AllowHide)
                {
                    qualifierJoin = Qualifier.Format("RelFindTableHide.FindTableUid={0} AND RelFindTableHide.UserUid={1} AND " + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0] + " = RelFindTableHide.Uid", xmlFindAttributes.FindTableUid, prepopulateUserUid);
                    joins.Add(new FetchSpecification.FetchSpecificationJoin("RelFindTableHide", qualifierJoin, true));
                    qualifier.AppendCondition("RelFindTableHide.RelFindTableHideUid", null);
                }
            }
            // Most Recently Used
            else
            {
                Qualifier qualifierJoin = Qualifier.Format("RelFindTableMRU.FindTableUid={0} AND RelFindTableMRU.UserUid={1} AND " + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0] + " = RelFindTableMRU.Uid", xmlFindAttributes.FindTableUid, prepopulateUserUid);
                joins.Add(new FetchSpecification.FetchSpecificationJoin("RelFindTableMRU", qualifierJoin, false));
                sortOrder = new JoinPropertyComparer("RelFindTableMRU", "LastModifiedDate", SortDirection.Descending);
                if (xmlFindAttributes.AllowHide)
                {
                    qualifierJoin = Qualifier.Format("RelFindTableHide.FindTableUid={0} AND RelFindTableHide.UserUid={1} AND " + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0] + " = RelFindTableHide.Uid", xmlFindAttributes.FindTableUid, prepopulateUserUid);
                    joins.Add(new FetchSpecification.FetchSpecificationJoin("RelFindTableHide", qualifierJoin, true));
                    qualifier.AppendCondition("RelFindTableHide.RelFindTableHideUid", null);
                }
            }

            if (joins.Count > 0)
            {
                fs.Joins = joins.ToArray();
            }

            // The qualifier is assigned even when it has no conditions.
            fs.Qualifier = qualifier.Qualifer;
            if (sortOrder != null)
            {
                fs.SortOrderings = new PropertyComparer[] { sortOrder };
            }

            var list = objectContext.GetObjects(fs, false, GetObjectsRules.Default, -1);

            // All is shown alphabetically after picking the 30 most frequent rows; MFU_Frequency
            // keeps the Count order.
            if (xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.All && list != null && !String.IsNullOrEmpty(xmlFindAttributes.NameColumn))
            {
                list.Sort(xmlFindAttributes.NameColumn, SortDirection.Ascending);
            }

            return list;
        }

        /// <summary>
        /// Async form of GetMxU that first loads the attributes for the find table id.
        /// MFU_Frequency results are also sorted by name when the current user's "MFUSort" setting
        /// for this find table parses as true, e.g. "True"; Convert.ToBoolean throws
        /// FormatException for text that is not a boolean.
        /// </summary>
        public static async Task<IEntityObjectList<T>> GetMxUAsync<T>(IReadXmlFindAttributesService readXmlFindAttributesService, string findTableId, Neo.Core.ObjectContext objectContext, Guid prepopulateUserUid) where T : IEntityObject
        {
            var xmlFindAttributes = readXmlFindAttributesService.GetFindTable(findTableId);
            FetchSpecification fs = new FetchSpecification(xmlFindAttributes.BusinessObjectType);

            DynamicQualifier qualifier = new DynamicQualifier();

            if(!string.IsNullOrEmpty(xmlFindAttributes.InactiveColumn))
            {
                qualifier.AppendCondition(xmlFindAttributes.InactiveColumn, false);
            }

            fs.FetchLimit = PREPOPULATECOUNT;
            PropertyComparer sortOrder = null;
            var joins = new List<FetchSpecification.FetchSpecificationJoin>();

            // Most Frequently Used
            if (xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.MFU_Frequency || xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.All)
            {
                Qualifier qualifierJoin = Qualifier.Format("RelFindTableMFU.FindTableUid={0} AND RelFindTableMFU.UserUid={1} AND RelFindTableMFU.Exclude=0 AND " + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0] + " = RelFindTableMFU.Uid", xmlFindAttributes.FindTableUid, prepopulateUserUid);
                joins.Add(new FetchSpecification.FetchSpecificationJoin("RelFindTableMFU", qualifierJoin, false));
                sortOrder = new JoinPropertyComparer("RelFindTableMFU", "Count", SortDirection.Descending);
                if(xmlFindAttributes.AllowHide)
                {
                    qualifierJoin = Qualifier.Format("RelFindTableHide.FindTableUid={0} AND RelFindTableHide.UserUid={1} AND " + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0] + " = RelFindTableHide.Uid", xmlFindAttributes.FindTableUid, prepopulateUserUid);
                    joins.Add(new FetchSpecification.FetchSpecificationJoin("RelFindTableHide", qualifierJoin, true));
                    qualifier.AppendCondition("RelFindTableHide.RelFindTableHideUid", null);
                }
            }
            // Most Recently Used
            else
            {
                Qualifier qualifierJoin = Qualifier.Format("RelFindTableMRU.FindTableUid={0} AND RelFindTableMRU.UserUid={1} AND " + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0] + " = RelFindTableMRU.Uid", xmlFindAttributes.FindTableUid, prepopulateUserUid);
                joins.Add(new FetchSpecification.FetchSpecificationJoin("RelFindTableMRU", qualifierJoin, false));
                sortOrder = new JoinPropertyComparer("RelFindTableMRU", "LastModifiedDate", SortDirection.Descending);
                if (xmlFindAttributes.AllowHide)
                {
                    qualifierJoin = Qualifier.Format("RelFindTableHide.FindTableUid={0} AND RelFindTableHide.UserUid={1} AND " + fs.EntityMap.TableName + "." + fs.EntityMap.PrimaryKeyColumns[0] + " = RelFindTableHide.Uid", xmlFindAttributes.FindTableUid, prepopulateUserUid);
                    joins.Add(new FetchSpecification.FetchSpecificationJoin("RelFindTableHide", qualifierJoin, true));
                    qualifier.AppendCondition("RelFindTableHide.RelFindTableHideUid", null);
                }
            }

            if (joins.Count > 0)
            {
                fs.Joins = joins.ToArray();
            }

            fs.Qualifier = qualifier.Qualifer;
            if(sortOrder != null)
                fs.SortOrderings = new PropertyComparer[] { sortOrder };
          
            // The usage joins use prepopulateUserUid, while the sort setting below is read for the
            // current application user.
            var list = await objectContext.GetObjectsAsync<T>(fs, false, GetObjectsRules.Default, -1);

            // in case a user set it to sort using theire MFU sorter
            var uil = PrmApplication.ApplicationContext.CurrentUser.GetSetting("MFUSort", xmlFindAttributes.FindTableName);
            if ((xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.All || (xmlFindAttributes.PrePopulate == ListFindTableBase.Prepopulates.MFU_Frequency && !String.IsNullOrEmpty(uil) && Convert.ToBoolean(uil))) 
                && list != null && !String.IsNullOrEmpty(xmlFindAttributes.NameColumn))
            {
                list.Sort(xmlFindAttributes.NameColumn, SortDirection.Ascending);
            }
            return list;
        }
    }
}
