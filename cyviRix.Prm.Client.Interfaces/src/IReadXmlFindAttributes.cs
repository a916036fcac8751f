using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using Neo.Core;

namespace cyviRix.Prm.Client.Interfaces
{
    /// <summary>
    /// Attributes related to the list find table.
    /// </summary>
    public interface IReadXmlFindAttributes
    {
        // the name of the ListTable being searched.
        string FindTableName { get; }
        // the name of the find control that should be used for this find.
        string FindControlClassName { get; }

        /// <summary>
        /// Settings for one list find table, read from XML and exposed through Node.
        /// </summary>
        bool BusinessObjectRequired { get; }
        /// <summary>
        /// Only AllowMaintenance, PrePopulate and NameColumn are settable; every other setting is
        /// fixed after loading.
        /// </summary>
        bool AllowMaintenance { get; set; }
        bool AllowNew { get; }
        ListFindTableBase.AllowDeletes AllowDelete { get; }
        bool MapMerge { get; }
        bool AllowImport { get; }
        bool AllowExport { get; }
        bool AllowHide { get; }
        bool SizableFindDialog { get; }
        ListFindTableBase.Prepopulates PrePopulate { get; set; }
        string LoadStoredProcedure { get; }
        string CustomDBAccessClassName { get; }
        /// <summary>
        /// Upper bound on rows the find loads.
        /// </summary>
        int MaxRows { get; }

        /// <summary>
        /// Column names that map find results onto business objects.
        /// </summary>
        string GuidColumn { get; }
        string NameColumn { get; set; }
        string DisplayNameColumn { get; }
        string ExternalIdColumn { get; }
        string InactiveColumn { get; }
        string HiddenColumn { get; }
        string TagColumn { get; }

        // the name of the entity object to use when loading or searching.
        string BusinessObjectName { get; }
        /// <summary>
        /// Related objects loaded together with BusinessObjectName.
        /// </summary>
        string[] BusinessObjectSpans { get; }
        Type BusinessObjectType { get; }
        string EditBusinessObjectName { get; }
        Type EditBusinessObjectType { get; }
        string SaveAsBusinessObject { get; }
        string ExportBusinessObjectList { get; }
        string UserDefinedColumn { get; }
        string ForeignKeyIndexColumn { get; }
        string ForeignUidColumn { get; }
        /// <summary>
        /// Identifies this find table.
        /// </summary>
        Guid FindTableUid { get; }
        string LicenseCodeColumn { get; }
        bool HasSecurity { get; }
        string UIName { get; }
        List<string> StoredProperties { get; }
        string FindDialogCaption { get; }		// Used by VOM

        string EditFormTypeName { get; }	// The edit form type name if not a standard edit form for the entity object
        Guid AddInUid { get; }              // The AddIn Uid required to generate a programmed edit form
        Guid SecurityGroupUid { get; }      // The Security group assigned to this List Find Table
        Type EditFormType { get; }         // The type for the ListDlgEditForm

        /// <summary>
        /// When true, searches match text anywhere rather than only as a prefix.
        /// </summary>
        bool BeginningWildcard { get; }
        bool ExternalIdWildcard { get; }
        XElement Node { get; }
        PropertyComparer[] SortOrders { get; }


        /// <summary>
        /// Returns a copy bound to another business object, leaving this instance unchanged.
        /// </summary>
        IReadXmlFindAttributes Clone(string businessObjectName);
    }

    /// <summary>
    /// Separate interface so implementers can opt in to cloning with a different AllowNew.
    /// </summary>
    public interface IReadXmlFindAttributesEx
    {
        IReadXmlFindAttributes Clone(bool shouldAllowNew);
    }
}
