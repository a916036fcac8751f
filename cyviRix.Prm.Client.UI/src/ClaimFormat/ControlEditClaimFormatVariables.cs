/*
 * Edits one claim format value type. The user picks an owner and up to two column dimensions
 * (Practice, Provider, Service Site, Financial Center, Procedure) and a value type, then works
 * with that type's values in a spread grid whose columns come from those picks. InitDOControl
 * binds the type object and its three dimension rows, stored by DisplayOrder 0 to 2. When the type
 * reports IsCreated, it also wires change handlers and the exclusion lists that stop a later
 * picker from offering an entry already chosen earlier. Apply Settings validates the picks, saves
 * and locks the settings group, then builds the grid. Add Value runs an edit dialog and reloads
 * the grid from the type's context.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.ClaimFormat
{
    public partial class ControlEditClaimFormatVariables : ControlGenericList
    {
        
        #region Constants
            /// <summary>
            /// These strings are compared against Misc.Val and MiscType by case-sensitive switches
            /// and equality checks, so they must match the stored values character for character;
            /// an unmatched value falls to the default branches and yields no grid column, sort key
            /// or key routing.
            /// </summary>
            private const string PRACTICE_TYPE = "Practice";
            private const string PROVIDER_TYPE = "Provider";
            private const string MEDICAL_SERVICES_PROVIDER_TYPE = "Medical Services Provider";
            private const string SERVICE_SITE_TYPE = "ServiceSite";
            private const string FINANCIAL_CENTER_TYPE = "FinancialCenter";
            private const string PROCEDURE_TYPE = "Procedure";
        #endregion

        #region Member Variables

            // Exclusion lists for combo box values
            private ArrayList _miscOwner = new ArrayList();
            /// <summary>
            /// CreateDefaultExclusionList fills the base exclusion lists once.
            /// UpdateClaimFormatValueTypeMiscControl always copies them before adding picks, so
            /// they stay at their base contents for every later selection.
            /// </summary>
            private ArrayList _miscColumn1 = new ArrayList();
            private ArrayList _miscColumn2 = new ArrayList();
            
            // Data Objects
            private ListClaimFormatValueType _claimFormatValueType;            
            
            // Determines if Practice has multiple Financial Centers or Service Sites
            private bool _hasMultipleServiceSites = false;
            /// <summary>
            /// Both flags are written in the constructor before any data is bound. They decide the
            /// exclusion lists, which column pickers stay visible, whether Service Site and
            /// Financial Center grid columns are emitted, and whether those dimensions join the
            /// sort order.
            /// </summary>
            private bool _hasMultipleFinancialCenters = false;

        #endregion

        public ControlEditClaimFormatVariables()
        {
            InitializeComponent();

            // Runs right after InitializeComponent, so the flags are settled before InitDOControl
            // or LoadData read them.
            ControlEditClaimFormatVariables.CountFinancialCenterServiceSite(ref _hasMultipleFinancialCenters, ref _hasMultipleServiceSites);
        }

        /// <summary>
        /// Reports back through the two ref flags. With this body each caller gets true for both,
        /// which keeps Service Site and Financial Center selectable and shown throughout the
        /// control.
        /// </summary>
        public static void CountFinancialCenterServiceSite(ref bool hasMultipleFinancialCenters, ref bool hasMultipleServiceSites)
        {
            hasMultipleFinancialCenters = hasMultipleServiceSites = true;
        }

        #region Helper Methods
            /// <summary>
            /// Binds a dimension picker to the type's relation row with the given DisplayOrder (0
            /// owner, 1 column 1, 2 column 2). When no such row exists, a new one is created with
            /// the type uid and order preset, and the control keeps its designer Enabled state,
            /// which leaves the column pickers disabled. When the row exists, the control is
            /// enabled so the saved choice can be seen.
            /// </summary>
            private void InitControlClaimFormatValueTypeMisc(ControlClaimFormatValueTypeMisc control, int iDisplayOrder)
            {
                RelClaimFormatValueTypeMisc obj = _claimFormatValueType.RelClaimFormatValueTypeMiscClaimFormatValueType.FindFirst("DisplayOrder = {0}", iDisplayOrder);
                if (obj == null)
                {
                    // The factory uses the type's own Context, so the new row lands in the same
                    // object context as the type and its other relation rows.
                    RelClaimFormatValueTypeMiscFactory factory = new RelClaimFormatValueTypeMiscFactory(_claimFormatValueType.Context);
                    obj = factory.CreateObject();
                    obj.ClaimFormatValueTypeUid = _claimFormatValueType.ClaimFormatValueTypeUid;
                    obj.DisplayOrder = iDisplayOrder;
                }
                else
                {
                    control.Enabled = true;
                }
                
                control.InitDOControl(new PrmDataObject(obj));
            }

            /// <summary>
            /// Builds the base exclusion lists. Provider and Practice are never offered in either
            /// column picker. When the practice lacks multiple service sites or financial centers,
            /// that entry is also kept out of all three pickers. Each list is stored under the
            /// "ExclusionList" key of its picker's find control context. This is called only from
            /// InitDOControl, and only for a type that reports IsCreated.
            /// </summary>
            private void CreateDefaultExclusionList()
            {
                _miscColumn1.Add(SystemGuid.MiscProviderUid);
                _miscColumn1.Add(SystemGuid.MiscPracticeUid);
                _miscColumn2.Add(SystemGuid.MiscProviderUid);
                _miscColumn2.Add(SystemGuid.MiscPracticeUid);

                if (!_hasMultipleServiceSites)
                {
                    _miscOwner.Add(SystemGuid.MiscServiceSiteUid);
                    _miscColumn1.Add(SystemGuid.MiscServiceSiteUid);
                    _miscColumn2.Add(SystemGuid.MiscServiceSiteUid);
                }

                if (!_hasMultipleFinancialCenters)
                {
                    _miscOwner.Add(SystemGuid.MiscFinancialCenterUid);
                    _miscColumn1.Add(SystemGuid.MiscFinancialCenterUid);
                    _miscColumn2.Add(SystemGuid.MiscFinancialCenterUid);
                }
                
                // UpdateClaimFormatValueTypeMiscControl later removes these entries and adds
                // extended copies, so the key must exist under exactly this name.
                _controlClaimFormatValueTypeMiscOwner.FindControl.ControlContext.Add("ExclusionList", _miscOwner);
                _controlClaimFormatValueTypeMisc1.FindControl.ControlContext.Add("ExclusionList", _miscColumn1);
                _controlClaimFormatValueTypeMisc2.FindControl.ControlContext.Add("ExclusionList", _miscColumn2);
            }

            /// <summary>
            /// Works through the chain owner → column 1 → column 2 after a pick changes. It
            /// dispatches on the Name of the find control's parent, which is the designer Name of
            /// the enclosing ControlClaimFormatValueTypeMisc. Renaming one of those controls would
            /// make its picks match no case and be ignored.
            /// </summary>
            private void UpdateClaimFormatValueTypeMiscControl(FindTextControl control)
            {
                // A selection counts only when exactly one item is selected. A cleared or multiple
                // selection gives null, and the downstream pickers are then left as they are.
                Guid? selectedGuid = control.SelectedItems.Count == 1 ? control.SelectedGuid : new Guid?();

                switch (control.Parent.Name)
                {
                    // A new owner is added to both column pickers' exclusion lists and both are
                    // cleared. Column 1 is enabled and column 2 disabled until column 1 gets a
                    // pick, so the columns are filled in order.
                    case "_controlClaimFormatValueTypeMiscOwner":
                        if (selectedGuid != null)
                        {
                            // Update Column 1 Find Control
                            ArrayList list = new ArrayList(_miscColumn1);
                            list.Add(selectedGuid.Value);
                            _controlClaimFormatValueTypeMisc1.FindControl.ControlContext.Remove("ExclusionList");
                            _controlClaimFormatValueTypeMisc1.FindControl.ControlContext.Add("ExclusionList", list);
                            _controlClaimFormatValueTypeMisc1.FindControl.Clear();
                            _controlClaimFormatValueTypeMisc1.Enabled = true;

                            // Update Column 2 Find Control
                            list = new ArrayList(_miscColumn2);
                            list.Add(selectedGuid.Value);
                            _controlClaimFormatValueTypeMisc2.FindControl.ControlContext.Remove("ExclusionList");
                            _controlClaimFormatValueTypeMisc2.FindControl.ControlContext.Add("ExclusionList", list);
                            _controlClaimFormatValueTypeMisc2.FindControl.Clear();
                            _controlClaimFormatValueTypeMisc2.Enabled = false;

                            // Change Value Type Find to Procedure Override if needed
                            if (selectedGuid == SystemGuid.MiscProcedureOwnerUid)
                            {
                                if (_findValueType.SelectedGuid != SystemGuid.ClaimFormatValueTypeTypeProcedureOverrideFormatValue)
                                {
                                    _findValueType.LoadData(SystemGuid.ClaimFormatValueTypeTypeProcedureOverrideFormatValue);
                                    _findValueType.Modified = true;
                                    _findValueType.Enabled = false;
                                }
                            }
                            else
                            {
                                if (_findValueType.SelectedGuid == SystemGuid.ClaimFormatValueTypeTypeProcedureOverrideFormatValue)
                                {
                                    _findValueType.Clear();
                                    _findValueType.Modified = true;
                                }

                                _findValueType.Enabled = true;
                            }
                        }

                        break;
                    // Column 2 may not repeat the base exclusions, the column 1 pick or the owner.
                    // The owner is added only when it is not already in the list, which keeps
                    // duplicates out of the count checked below.
                    case "_controlClaimFormatValueTypeMisc1":
                        if (selectedGuid != null)
                        {
                            // Update Column 2 Find Control
                            ArrayList list = new ArrayList(_miscColumn2);
                            list.Add(selectedGuid.Value);

                            if (!list.Contains(_controlClaimFormatValueTypeMiscOwner.FindControl.SelectedGuid))
                            {
                                list.Add(_controlClaimFormatValueTypeMiscOwner.FindControl.SelectedGuid);
                            }

                            _controlClaimFormatValueTypeMisc2.FindControl.ControlContext.Remove("ExclusionList");
                            _controlClaimFormatValueTypeMisc2.FindControl.ControlContext.Add("ExclusionList", list);
                            _controlClaimFormatValueTypeMisc2.FindControl.Clear();

                            // Column 2 is disabled exactly when the list holds five entries. For
                            // example, with one flag false the base list has Provider, Practice
                            // and Service Site (3); adding the column 1 pick and the owner gives
                            // 5, so column 2 stays disabled. With both flags true the base holds
                            // 2, the total is 4, and column 2 is enabled.
                            if (list.Count == 5)
                            {
                                _controlClaimFormatValueTypeMisc2.Enabled = false;
                            }
                            else
                            {
                                _controlClaimFormatValueTypeMisc2.Enabled = true;
                            }
                        }
                        break;
                    // A column 2 pick has nothing downstream to narrow.
                    case "_controlClaimFormatValueTypeMisc2":
                        break;
                }
            }
            
            /// <summary>
            /// Maps a dimension type to one FindColumn element for the grid definition. Practice,
            /// Medical Services Provider in the default path, and unknown types give an empty
            /// string and therefore no column. Service Site and Financial Center columns appear
            /// only when the matching multiple flag is set. Each name is a dotted path to the
            /// display text, and "(default)" is shown when the row has no value there.
            /// </summary>
            private string GetFindColumnXml( string sMiscType )
            {
                switch( sMiscType )
                {
                    // Due to server side BI query has to return everything in String column type
                    // we have to hardcode it that everything return as String.
                    //
                    // e.g. Provider for Columns Front View has to return ProviderPersonUid as
                    // Provider.PersonUID AS ProviderUid
                    // and we have to handle it manually
                    case PROVIDER_TYPE: return @"<FindColumn name=""Provider.Person.FullName"" caption=""Provider"" visible=""true"" width=""130"" defaultValue=""(default)"" />";
                    case MEDICAL_SERVICES_PROVIDER_TYPE: return @"<FindColumn name=""MedicalServicesProvider.Corporation.Name"" caption=""Medical Services Provider"" visible=""true"" width=""130"" defaultValue=""(default)"" />";
                    case SERVICE_SITE_TYPE: return _hasMultipleServiceSites ? @"<FindColumn name=""ServiceSite.Name"" caption=""Service Site"" visible=""true"" width=""130"" defaultValue=""(default)"" />" : "";
                    case FINANCIAL_CENTER_TYPE: return _hasMultipleFinancialCenters ? @"<FindColumn name=""FinancialCenter.Name"" caption=""Financial Center"" visible=""true"" width=""130"" defaultValue=""(default)"" />" : "";
                    case PROCEDURE_TYPE: return @"<FindColumn name=""Procedure.Code"" caption=""Procedure"" visible=""true"" width=""130"" defaultValue=""(default)"" />";
                    default: return "";
                }
            }

            /// <summary>
            /// Concatenates the dimension columns for owner, column 1 and column 2 in that order,
            /// then the value columns chosen by the type's value type uid. For example, an owner of
            /// Procedure, column 1 Provider and a Procedure Override type give Procedure.Code,
            /// Provider.Person.FullName, then Value through Value6. A type matching no branch gets
            /// only the dimension columns, and EnableDeleteItem is left unchanged.
            /// </summary>
            private XElement BuildSpreadXml()
            {                
                StringBuilder sXml = new StringBuilder( "<root>" );

                // FindControl Columns
                sXml.Append( GetFindColumnXml( _controlClaimFormatValueTypeMiscOwner.MiscType ) );
                sXml.Append( GetFindColumnXml( _controlClaimFormatValueTypeMisc1.MiscType ) );
                sXml.Append( GetFindColumnXml( _controlClaimFormatValueTypeMisc2.MiscType ) );

                if( _claimFormatValueType.ClaimFormatValueTypeTypeUid == SystemGuid.ClaimFormatValueTypeTypeClaimValueFormat ||
                    _claimFormatValueType.ClaimFormatValueTypeTypeUid == SystemGuid.ClaimFormatValueTypeTypeCodeBasedClaimValueFormat )
                {
                    // Claim value formats show Value read-only in the grid with the defaultvalue
                    // datatype, tied to the DefaultValue column.
                    sXml.Append( @"<FindColumn name=""Value"" caption=""Value"" visible=""true"" width=""200"" IsEditable=""false"" datatype=""defaultvalue"" defaultValueColumnName=""DefaultValue"" />" );
                    _neoSpreadValues.EnableDeleteItem = true;
                }
                else if( _claimFormatValueType.ClaimFormatValueTypeTypeUid == SystemGuid.ClaimFormatValueTypeTypeFilingTypeGroupIndividual ||
                         _claimFormatValueType.ClaimFormatValueTypeTypeUid == SystemGuid.ClaimFormatValueType_GroupIndividual_HiddenFindControl )
                {
                    // Group/Individual types get two radio columns. The items and stored data are
                    // the same strings, so the saved Value and Value2 are literally
                    // "Group"/"Individual" and "EIN"/"SSN".
                    sXml.Append( @"<FindColumn name=""Value"" caption=""Value"" visible=""true"" width=""200"" IsEditable=""true"" datatype=""radio"" radioItems=""Group,Individual"" radioItemData=""Group,Individual"" />" );
                    sXml.Append( @"<FindColumn name=""Value2"" caption=""Filing EIN/SSN"" visible=""true"" width=""200"" IsEditable=""true"" datatype=""radio"" radioItems=""EIN,SSN"" radioItemData=""EIN,SSN"" />" );
                    _neoSpreadValues.EnableDeleteItem = true;
                }
                else if ( _claimFormatValueType.ClaimFormatValueTypeTypeUid == SystemGuid.ClaimFormatValueTypeTypeProcedureOverrideFormatValue )
                {
                    // Due to server side BI query has to return everything in String column type
                    // we have to "hard code" as String on these columns
                    sXml.Append( @"<FindColumn name=""Value"" caption=""Value"" visible=""true"" width=""75"" IsEditable=""true"" datatype=""text"" defaultValueColumnName=""DefaultValue"" />" );

                    // Value2 through Value6 carry the revenue code and four modifiers as plain
                    // text, in the same order as their captions.
                    sXml.Append( @"<FindColumn name=""Value2"" caption=""Revenue Code"" visible=""true"" width=""75"" IsEditable=""true"" datatype=""text"" defaultValueColumnName=""DefaultValue"" />" );

                    sXml.Append( @"<FindColumn name=""Value3"" caption=""Modi 1"" visible=""true"" width=""75"" IsEditable=""true"" datatype=""text"" defaultValueColumnName=""DefaultValue"" />" );

                    sXml.Append( @"<FindColumn name=""Value4"" caption=""Modi 2"" visible=""true"" width=""75"" IsEditable=""true"" datatype=""text"" defaultValueColumnName=""DefaultValue"" />" );

                    sXml.Append( @"<FindColumn name=""Value5"" caption=""Modi 3"" visible=""true"" width=""75"" IsEditable=""true"" datatype=""text"" defaultValueColumnName=""DefaultValue"" />" );

                    sXml.Append( @"<FindColumn name=""Value6"" caption=""Modi 4"" visible=""true"" width=""75"" IsEditable=""true"" datatype=""text"" defaultValueColumnName=""DefaultValue"" />" );

                    _neoSpreadValues.EnableDeleteItem = true;
                }
                else if (_claimFormatValueType.ClaimFormatValueTypeTypeUid == SystemGuid.ClaimFormatValueTypeTypeTypeOfBillOverrideFormatValue)
                {
                    sXml.Append(@"<FindColumn name=""Value"" caption=""Type of Bill Override"" visible=""true"" width=""75"" IsEditable=""true"" datatype=""text"" defaultValueColumnName=""DefaultValue"" />");
                    _neoSpreadValues.EnableDeleteItem = true;
                }

                sXml.Append( "</root>" );
                // Wrapping the fragments in one root lets them parse as a single document. Empty
                // fragments add nothing, and a malformed fragment would make Parse throw here.
                return XDocument.Parse( sXml.ToString() ).Root;
            }

            /// <summary>
            /// Creates a value in the factory's context for the given type. Only the dimension uids
            /// that are non-null are assigned, and the others keep whatever defaults the new object
            /// has. No medical services provider uid is set here.
            /// </summary>
            private ClaimFormatValue CreateClaimFormatValueItem(ClaimFormatValueFactory cfvf, Guid claimFormatValueTypeUid, Guid? providerUid, Guid? serviceSiteUid, Guid? financialCenterUid, Guid? procedureUid)
            {        
                ClaimFormatValue cfv = cfvf.CreateObject();
                cfv.ClaimFormatValueTypeUid = claimFormatValueTypeUid;

                if (providerUid != null)
                {
                    cfv.ProviderUid = (Guid) providerUid;
                }                

                if (serviceSiteUid != null)
                {
                    cfv.ServiceSiteUid = (Guid)serviceSiteUid;
                }

                if (financialCenterUid != null)
                {
                    cfv.FinancialCenterUid = (Guid) financialCenterUid;
                }

                if (financialCenterUid != null)
                {
                    cfv.FinancialCenterUid = (Guid)financialCenterUid;
                }

                if (procedureUid != null)
                {
                    cfv.ProcedureUid = (Guid) procedureUid;
                }              
    
                return cfv; 
            }

            /// <summary>
            /// Returns the candidate items for a dimension type, queried in the type's context.
            /// Practice is a one-element list holding the string itself. For Provider, a checked
            /// Include External Providers box gives all rows with Inactive = 0, otherwise the rows
            /// whose Person.UserPRMPerson is not null. Service Site, Financial Center and Procedure
            /// give active rows. Any other type returns null.
            /// </summary>
            private IList GetMiscItemList(string sMiscVal)
            {
                switch (sMiscVal)
                {
                    case PRACTICE_TYPE:
                        ArrayList list = new ArrayList(1);
                        list.Add(PRACTICE_TYPE);
                        return list;
                    case PROVIDER_TYPE:
                        ProviderFactory pf = new ProviderFactory(_claimFormatValueType.Context);
                        IEntityObjectList<Provider> iProviderList = null;
                        if( _checkBoxIncludeExternalProvider.Checked )
							iProviderList = pf.Find( "Inactive = 0" );
                        else
                            iProviderList = pf.Find("Person.UserPRMPerson != {0}", null);
                        return iProviderList;
                    case SERVICE_SITE_TYPE:
                        ListServiceSiteFactory ssf = new ListServiceSiteFactory(_claimFormatValueType.Context);
                        return ssf.Find("Inactive = 0");
                    case FINANCIAL_CENTER_TYPE:
                        FinancialCenterFactory fcf = new FinancialCenterFactory(_claimFormatValueType.Context);
                        return fcf.Find("Inactive = 0");
                    case PROCEDURE_TYPE:
                        ListProcedureFactory prodFactory = new ListProcedureFactory(_claimFormatValueType.Context);                        
                        return prodFactory.Find("Inactive = 0");
                }

                return null;
            }
            
            /// <summary>
            /// Builds the key column name from the dimension value: "ServiceSite" gives
            /// "ServiceSiteUid" and "Procedure" gives "ProcedureUid". That is why the constants
            /// used as dimension values carry no spaces.
            /// </summary>
            private string GetFetchColumnName(RelClaimFormatValueTypeMisc relObj)
            {
                return relObj == null ? null : relObj.Misc.Val + "Uid";
            }

            /// <summary>
            /// Reads the key of a candidate item through IEntityObject.GetProperty. Providers are
            /// keyed by PersonUid rather than by the derived ProviderUid name. A non-Guid property
            /// value gives null through the as cast.
            /// </summary>
            private Guid? GetObjectPrimaryKey(object obj, RelClaimFormatValueTypeMisc relObj)
            {
                if(obj == null)
                {
                    return null;
                }
                else if (relObj.Misc.Val == PROVIDER_TYPE)
                {
                  return ((IEntityObject)obj).GetProperty("PersonUid") as Guid?;
                }
                else
                {
                  return ((IEntityObject)obj).GetProperty(GetFetchColumnName(relObj)) as Guid?;
                }    
            }

            /// <summary>
            /// Routes a key into the ref argument for its dimension. Practice and unmatched types
            /// leave all four untouched, so they add no key to the created value.
            /// </summary>
            private void InitGuids(Guid? primaryKeyUid, string sType, ref Guid? ProviderUid, ref Guid? ServiceSiteUid, ref Guid? FinancialCenterUid, ref Guid? ProcedureUid)
            {
                switch (sType)
                {
                    case PROVIDER_TYPE:
                        ProviderUid = primaryKeyUid;
                        break;
                    case SERVICE_SITE_TYPE:
                        ServiceSiteUid = primaryKeyUid;
                        break;
                    case FINANCIAL_CENTER_TYPE:
                        FinancialCenterUid = primaryKeyUid;
                        break;
                    case PROCEDURE_TYPE:
                        ProcedureUid = primaryKeyUid;                        
                        break;
                }
            }

            /// <summary>
            /// Builds the sort keys in the DisplayOrder of the type's relation rows. Provider and
            /// Procedure always add a key. Financial Center and Service Site add one only when the
            /// practice has several. Rows without a Misc, and other types, add nothing. For
            /// example, an owner of Procedure at 0 and a column of Provider at 1 give keys
            /// [Procedure, Provider].
            /// </summary>
            private ArrayList GenerateClaimFormatSortList()
            {
                ArrayList list = new ArrayList();

                foreach (RelClaimFormatValueTypeMisc relObj in _claimFormatValueType.RelClaimFormatValueTypeMiscClaimFormatValueType.GetSortedList("DisplayOrder"))
                {
                    if (relObj.Misc != null)
                    {
                        switch (relObj.Misc.Val)
                        {
                            case PROVIDER_TYPE:
                                list.Add(new ClaimFormatValueSort.SortBy(relObj.Misc.Val, true));
                                break;
                            case FINANCIAL_CENTER_TYPE:
                                if (_hasMultipleFinancialCenters)
                                    list.Add(new ClaimFormatValueSort.SortBy(relObj.Misc.Val, true));
                                break;
                            case SERVICE_SITE_TYPE:
                                if (_hasMultipleServiceSites)
                                    list.Add(new ClaimFormatValueSort.SortBy(relObj.Misc.Val, true));
                                break;
                            case PROCEDURE_TYPE:
                                list.Add(new ClaimFormatValueSort.SortBy(relObj.Misc.Val, true));
                                break;
                            default:
                                break;
                        }
                    }
                }

                return list;
            }

            /// <summary>
            /// Makes sure a value exists for one combination of dimension items. It builds a where
            /// clause with numbered placeholders whose order matches param, searches cfvl first and
            /// then the factory, and only when both miss creates a value and appends it to cfvl. A
            /// row found only through the factory is not added to cfvl. Each later dimension is
            /// used only when the one before it is present.
            /// </summary>
            private void CreateMissingClaimFormatValue(ClaimFormatValueFactory cfvf, IEntityObjectList<ClaimFormatValue> cfvl, RelClaimFormatValueTypeMisc relItemOwner, object oOwner, RelClaimFormatValueTypeMisc relItem1, object o1, RelClaimFormatValueTypeMisc relItem2, object o2, RelClaimFormatValueTypeMisc relItem3, object o3)
            {
                Guid? ProviderUid = null;
                Guid? ServiceSiteUid = null; 
                Guid? FinancialCenterUid = null; 
                Guid? ProcedureUid = null;
                string sWhere = ""; 
                ArrayList param = new ArrayList();                
                int count = 0;

                if( relItemOwner.Misc.Val != PRACTICE_TYPE )
                {
                    // count is both the placeholder number and the param index. For example, an
                    // owner of ServiceSite with a Provider column gives "ServiceSiteUid = {0} AND
                    // ProviderUid = {1} AND ClaimFormatValueTypeUid = {2}" with params [site key,
                    // person uid, type uid].
                    sWhere = GetFetchColumnName( relItemOwner ) + " = {" + count++ + "}";
                    Guid? primaryKeyUid = GetObjectPrimaryKey( oOwner, relItemOwner );
                    param.Add( primaryKeyUid );
                    InitGuids( primaryKeyUid, relItemOwner.Misc.Val, ref ProviderUid, ref ServiceSiteUid, ref FinancialCenterUid, ref ProcedureUid );                    
                }

                if (relItem1 != null)
                {
                    // A Practice owner writes no clause, so the joining AND is needed only when
                    // the owner clause exists.
                    if( relItemOwner.Misc.Val != PRACTICE_TYPE )
                        sWhere += " AND ";

                    sWhere += GetFetchColumnName(relItem1) + " = {" + count++ + "}";
                    Guid? primaryKeyUid = GetObjectPrimaryKey( o1, relItem1 );
                    param.Add(primaryKeyUid);
                    InitGuids(primaryKeyUid, relItem1.Misc.Val, ref ProviderUid, ref ServiceSiteUid, ref FinancialCenterUid, ref ProcedureUid);

                    if (relItem2 != null)
                    {
                        sWhere += " AND " + GetFetchColumnName(relItem2) + " = {" + count++ + "}";
                        primaryKeyUid = GetObjectPrimaryKey(o2, relItem2);
                        param.Add(primaryKeyUid);
                        InitGuids(primaryKeyUid, relItem2.Misc.Val, ref ProviderUid, ref ServiceSiteUid, ref FinancialCenterUid, ref ProcedureUid);

                        if (relItem3 != null)
                        {
                            sWhere += " AND " + GetFetchColumnName(relItem3) + " = {" + count++ + "}";
                            primaryKeyUid = GetObjectPrimaryKey(o3, relItem3);
                            param.Add(primaryKeyUid);
                            InitGuids(primaryKeyUid, relItem3.Misc.Val, ref ProviderUid, ref ServiceSiteUid, ref FinancialCenterUid, ref ProcedureUid);
                        }
                    }
                }

                // The AND is conditional for the case with no dimension clauses. For example, a
                // Practice owner and a null relItem1 give just "ClaimFormatValueTypeUid = {0}".
                sWhere += (sWhere.Length > 0 ? " AND " : "") + "ClaimFormatValueTypeUid = {" + count++ + "}";
                param.Add(_claimFormatValueType.ClaimFormatValueTypeUid);

                ClaimFormatValue cfv = cfvl.FindFirst(sWhere, param.ToArray());

                if (cfv == null)
                {
                    cfv = cfvf.FindFirst(sWhere, param.ToArray());
                }

                if(cfv == null)
                {                    
                    cfv = CreateClaimFormatValueItem(cfvf, _claimFormatValueType.ClaimFormatValueTypeUid, ProviderUid, ServiceSiteUid, FinancialCenterUid, ProcedureUid);
					cfvl.Add( cfv );
                }                
            }

            private IEntityObjectList<ClaimFormatValue> GetClaimFormatValueList()
            {
                // Procedure rows are requested from the server only for the Procedure Override
                // type.
                bool IncludeProcedures = _claimFormatValueType.ClaimFormatValueTypeTypeUid == SystemGuid.ClaimFormatValueTypeTypeProcedureOverrideFormatValue;
                ClaimFormatValueFactory factory = new ClaimFormatValueFactory(_claimFormatValueType.Context);

                // Loads through the named fetch "GetClaimFormatValues" with four name/value
                // parameter pairs. The external-provider flag comes straight from the checkbox,
                // which is why its CheckedChanged event reruns the refresh.
                IEntityObjectList<ClaimFormatValue> list = factory.FetchEntityList(
                                                            "GetClaimFormatValues",
                                                            "@ClaimFormatValueTypeUid",
                                                            _claimFormatValueType.ClaimFormatValueTypeUid,
                                                            "@HasProviderFilter",
                                                            _claimFormatValueType.HasProviderFilter,
                                                            "@IncludeExternalProvider",
                                                            _checkBoxIncludeExternalProvider.Checked,
                                                            "@IncludeProcedures",
                                                            IncludeProcedures );//Procedures in dataTable

                // Sorts in place by the dimension keys from GenerateClaimFormatSortList, so the
                // rows follow the picker order.
                list.Sort( new ClaimFormatValueSort( GenerateClaimFormatSortList() ) );

                return list;
            }

            /// <summary>
            /// Looks in the grid's current list for a value with the same five dimension keys. A
            /// key counts only when its related object is loaded; otherwise null is matched. The
            /// method returns true whenever a duplicate exists, whether or not the user chose to
            /// overwrite, so the caller never adds a second row for the same combination.
            /// Overwriting copies only Value onto the existing row.
            /// </summary>
            private bool IsClaimFormValueDefined(ClaimFormatValue cfv)
            {
                // Check to see if an item already exist
                IEntityObjectList<ClaimFormatValue> cfvl = (IEntityObjectList<ClaimFormatValue>)_neoSpreadValues.EntityList;
                ClaimFormatValue tempCfv = cfvl.FindFirst( "ProviderUid = {0} AND ServiceSiteUid = {1} AND FinancialCenterUid = {2} and ProcedureUid = {3} AND MedicalServicesProviderUid = {4}",
                                                                new object[] { 
                                                                                 cfv.Provider != null ? cfv.ProviderUid : new Guid?(),  
                                                                                 cfv.ServiceSite != null ? cfv.ServiceSiteUid : new Guid?(),  
                                                                                 cfv.FinancialCenter != null ? cfv.FinancialCenterUid : new Guid?(),
                                                                                 cfv.Procedure != null ? cfv.ProcedureUid : new Guid?(),
                                                                                 cfv.MedicalServicesProvider != null ? cfv.MedicalServicesProviderUid : new Guid?()
                                                                             });

                if(tempCfv != null)
                {                 
                    if (MessageBox.Show("This claim format value is already defined as " + tempCfv.Value + ".  Do you want to overwrite the original value?", "Duplicate Value Found", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        tempCfv.Value = cfv.Value;
                        // Reloading through the type's context makes the grid show the overwritten
                        // value, and Modified marks the control as changed.
                        _neoSpreadValues.EntityList = GetInMemoryClaimFormatValueList();
                        Modified = true;
                    }

                    return true;
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Re-reads this type's values through a factory on the type's context and sorts them
            /// like the fetched list. The add and overwrite paths call it after changing objects in
            /// that context so the grid reflects those changes.
            /// </summary>
            private IEntityObjectList<ClaimFormatValue> GetInMemoryClaimFormatValueList()
            {
                ClaimFormatValueFactory factory = new ClaimFormatValueFactory(_claimFormatValueType.Context);

                IEntityObjectList<ClaimFormatValue> list = factory.Find("ClaimFormatValueTypeUid = {0}", new object[] { _claimFormatValueType.ClaimFormatValueTypeUid });
                list.Sort(new ClaimFormatValueSort(GenerateClaimFormatSortList()));

                return list;
            }
        #endregion

        #region Base Class Methods
            /// <summary>
            /// The base class must bind first. The cast throws if GO is not a
            /// ListClaimFormatValueType. The pickers are bound in DisplayOrder 0, 1, 2. Change
            /// handlers, exclusion lists, hiding of column pickers and the Apply Settings button
            /// are set up only for a type reporting IsCreated. Any other type is shown read-only by
            /// LoadData.
            /// </summary>
            public override void InitDOControl(PrmDataObject dataObjectParm)
            {
                base.InitDOControl(dataObjectParm);

                _claimFormatValueType = (ListClaimFormatValueType) dataObjectParm.GO;

                _findValueType.ControlContext.Add("UserSelectableType", new ControlContextValue(true));

                // Init Misc controls
                InitControlClaimFormatValueTypeMisc(_controlClaimFormatValueTypeMiscOwner, 0);
                InitControlClaimFormatValueTypeMisc(_controlClaimFormatValueTypeMisc1, 1);
                InitControlClaimFormatValueTypeMisc(_controlClaimFormatValueTypeMisc2, 2);

                if (_claimFormatValueType.IsCreated)
                {
                    _controlClaimFormatValueTypeMiscOwner.DataChanged += new EventHandler(_controlClaimFormatValueTypeMisc_DataChanged);                    
                    _controlClaimFormatValueTypeMisc1.DataChanged += new EventHandler(_controlClaimFormatValueTypeMisc_DataChanged);
                    _controlClaimFormatValueTypeMisc2.DataChanged += new EventHandler(_controlClaimFormatValueTypeMisc_DataChanged);                    
                    
                    // Create default exlusion list
                    CreateDefaultExclusionList();

                    // Show and Hide controls based on Practice
                    if (!_hasMultipleServiceSites)
                    {                  
                        _controlClaimFormatValueTypeMisc2.Visible = false;
                    }

                    // Without multiple financial centers one more picker is hidden: column 2 if it
                    // is still visible, otherwise column 1. With both flags false, column 2 is
                    // hidden by the service site rule first, and then column 1 is hidden here.
                    if (!_hasMultipleFinancialCenters)
                    {
                        if (_controlClaimFormatValueTypeMisc2.Visible)
                        {
                            _controlClaimFormatValueTypeMisc2.Visible = false;
                        }
                        else
                        {
                            _controlClaimFormatValueTypeMisc1.Visible = false;
                        }
                    }
                    
                    // Apply Settings starts disabled in the designer and is enabled by the first
                    // DataChanged from any picker.
                    _buttonApplyChanges.Visible = true;
                }
            }

            public override void LoadData()
            {                
                base.LoadData();

                // The external-provider checkbox is offered only for types with a provider filter,
                // because only then does the fetch use it.
                _checkBoxIncludeExternalProvider.Visible = _claimFormatValueType.HasProviderFilter;

                if (_claimFormatValueType.IsCreated)
                {
                    // The owner update clears both column find controls, so each column picker is
                    // loaded afterwards and then run through the chain. This way every exclusion
                    // list is built from the already loaded pick before the next picker fills.
                    UpdateClaimFormatValueTypeMiscControl(_controlClaimFormatValueTypeMiscOwner.FindControl);
                    _controlClaimFormatValueTypeMisc1.LoadData();
                    UpdateClaimFormatValueTypeMiscControl(_controlClaimFormatValueTypeMisc1.FindControl);
                    _controlClaimFormatValueTypeMisc2.LoadData();
                    UpdateClaimFormatValueTypeMiscControl(_controlClaimFormatValueTypeMisc2.FindControl);                    
                }
                else
                {
                    // A type that does not report IsCreated keeps its settings locked and shows
                    // its grid at once; no Apply step is needed.
                    _groupBoxSettings.Enabled = false;
                    _neoSpreadValues_Refresh(this, null);
                }  
            }
        #endregion

        #region Events

            // Refreshes the Neo spread column list and datasource
            private void _neoSpreadValues_Refresh(object sender, EventArgs args)
            {                
                // The columns are rebuilt from the current picks and value type on every refresh.
                // LoadData, Apply Settings and the checkbox all route through here.
                _neoSpreadValues.ColumnDefinition = BuildSpreadXml();               
                _neoSpreadValues.Visible = true;
                // The list is fetched again each time, so the checkbox state and the saved
                // settings take effect.
                _neoSpreadValues.EntityList = GetClaimFormatValueList();                

                // Add Value stays disabled until the grid has columns and data to add to.
                _buttonAddValue.Enabled = true;
            }

            /// <summary>
            /// The new value is created in a short-lived context that is disposed at the end of the
            /// using block. The dialog edits that scratch object, and only an OK that is not a
            /// duplicate copies it into the type's context. A cancel leaves the type's context
            /// untouched. Procedure Override uses its own edit control; the other types share
            /// ControlNewClaimFormatValue.
            /// </summary>
            private void _buttonAddValue_Click(object sender, EventArgs e)
            {
                using( ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext() )
                {
                    ClaimFormatValueFactory factory = new ClaimFormatValueFactory(context);
                    ClaimFormatValue cfv = factory.CreateObject();

                    // Procedure Override uses a special form
                    if (_claimFormatValueType.ClaimFormatValueTypeTypeUid == SystemGuid.ClaimFormatValueTypeTypeProcedureOverrideFormatValue)
                    {
                        using (FormEdit fe = new FormEdit("Claim Procedure Override Format Value", new PrmDataObject(cfv), new ControlNewClaimProcedureFormatValue(_claimFormatValueType)))
                        {
                            if (fe.ShowDialog() == DialogResult.OK)
                            {
                                if (!IsClaimFormValueDefined(cfv))
                                {
                                    // Clone copies the edited value into the type's context, and
                                    // the uid is set on that copy. The reload below then reads it
                                    // back with the other values of this type.
                                    ClaimFormatValue item = (ClaimFormatValue)cfv.Clone(_claimFormatValueType.Context);
                                    item.ClaimFormatValueTypeUid = _claimFormatValueType.ClaimFormatValueTypeUid;
                                    _neoSpreadValues.EntityList = GetInMemoryClaimFormatValueList();                                    
                                    Modified = true;
                                }
                            }
                        }
                    }
                    else
                    {
						// Only the dialog title differs for Type of Bill Override; the edit
						// control is the same as for the other non-procedure types.
						String title = (_claimFormatValueType.ClaimFormatValueTypeTypeUid == SystemGuid.ClaimFormatValueTypeTypeTypeOfBillOverrideFormatValue) 
                                    ? "Type Of Bill Override"  //for type of bill override, set the title as "Type Of Bill Override"
                                    : "Claim Format Value";    //default title should be "Claim Format Value"

                        using (FormEdit fe = new FormEdit(title, new PrmDataObject(cfv), new ControlNewClaimFormatValue(_claimFormatValueType)))
                        {
                            if (fe.ShowDialog() == DialogResult.OK)
                            {
                                if (!IsClaimFormValueDefined(cfv))
                                {
                                    ClaimFormatValue item = (ClaimFormatValue)cfv.Clone(_claimFormatValueType.Context);
                                    item.ClaimFormatValueTypeUid = _claimFormatValueType.ClaimFormatValueTypeUid;
                                    _neoSpreadValues.EntityList = GetInMemoryClaimFormatValueList();                                    
                                    Modified = true;
                                }
                            }
                        }
                    }                                        
                }
            }

            /// <summary>
            /// Checks the settings in order: an owner is required, a Procedure Override needs a
            /// Procedure owner, and a Type of Bill Override needs a Service Site owner. The first
            /// failure shows a message, focuses the owner picker and stops. On success the settings
            /// are saved and locked, so they can be applied only once per edit, and then the grid
            /// is built.
            /// </summary>
            private void _buttonApplyChanges_Click(object sender, EventArgs e)
            {
                // Validate minimum data
                if (_controlClaimFormatValueTypeMiscOwner.MiscType == null)
                {
                    MessageBox.Show("An owner is required.", "Owner Required", MessageBoxButtons.OK);
                    _controlClaimFormatValueTypeMiscOwner.Focus();
                    return;
                }

                if (_findValueType.SelectedGuid == SystemGuid.ClaimFormatValueTypeTypeProcedureOverrideFormatValue && _controlClaimFormatValueTypeMiscOwner.MiscType != PROCEDURE_TYPE)
                {
                    MessageBox.Show("Procedure Override Format Value must have a Procedure Owner", "Procedure Owner Required", MessageBoxButtons.OK);
                    _controlClaimFormatValueTypeMiscOwner.Focus();
                    return;
                }

                if (_findValueType.SelectedGuid == SystemGuid.ClaimFormatValueTypeTypeTypeOfBillOverrideFormatValue && _controlClaimFormatValueTypeMiscOwner.MiscType != SERVICE_SITE_TYPE)
                {
                    MessageBox.Show("Type Of Bill Override Format Value must have a Service Site Owner", "Service Site Owner Required", MessageBoxButtons.OK);
                    _controlClaimFormatValueTypeMiscOwner.Focus();
                    return;
                }

                _buttonApplyChanges.Visible = false;
                _groupBoxSettings.SaveData(false);
                _groupBoxSettings.Enabled = false;   
                
                _neoSpreadValues_Refresh(this, null);                
            }

            private void _controlClaimFormatValueTypeMisc_DataChanged(object sender, EventArgs e)
            {
                // Any picker change makes the settings appliable, whether or not it came from a
                // find control.
                _buttonApplyChanges.Enabled = true; 

                // Only a FindTextControl sender is passed on, because
                // UpdateClaimFormatValueTypeMiscControl identifies the picker by that control's
                // parent Name.
                if (sender is FindTextControl)
                {
                    UpdateClaimFormatValueTypeMiscControl((FindTextControl)sender);                    
                }
            }

        #endregion
    }
}
