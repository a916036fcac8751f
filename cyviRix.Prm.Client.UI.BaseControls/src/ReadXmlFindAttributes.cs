/*
 * Reads the settings of find tables into objects and caches them in a static, case-insensitive
 * dictionary keyed by table name, by Id and by the name a caller asked with. GetFindTable serves
 * from the cache and otherwise calls Load, which reads one ListFindTable row from the database, or
 * from FindTables.xml when no runtime context exists yet. LoadFindTableFromList fills the cache
 * from a whole list. The constructor copies the row's fields, then derives column names, captions
 * and sort order from the root attributes of the parsed Columns XML. Clone copies every settable
 * property by reflection and changes only the business object name or AllowNew.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using Framework.Activation;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// The settings of one find table, read from its ListFindTable row. The row's Columns hold the
    /// column definition (Node); its root's attributes name the guid, name, external id, inactive,
    /// hidden and tag columns, the caption, the stored properties and the sort order
    /// (SortOrder="Name;Code desc"). The tables are loaded once and kept by name.
    /// </summary>
    public class ReadXmlFindAttributes : IReadXmlFindAttributes, IReadXmlFindAttributesEx
    {
        /// <summary>
        /// Shared by every caller and thread and guarded by tablesLock; keys compare
        /// case-insensitively, so "customer" and "Customer" reach the same entry.
        /// </summary>
        private static readonly Dictionary<string, ReadXmlFindAttributes> tables = new Dictionary<string, ReadXmlFindAttributes>(StringComparer.OrdinalIgnoreCase);
        private static readonly object tablesLock = new object();

        /// <summary>
        /// BusinessObjectName and AllowNew have no setters, so the clone constructor's reflective
        /// copy skips them and sets these two fields itself.
        /// </summary>
        private readonly string businessObjectName;
        private bool allowNew;

        private ReadXmlFindAttributes(ListFindTable table, string businessObjectName)
        {
            // Must be set before GuidColumn is derived below: DefaultGuidColumn reads
            // BusinessObjectType, which looks up this field.
            this.businessObjectName = businessObjectName;
            FindTableName = table.Name;
            FindTableUid = table.FindTableUid;
            FindControlClassName = table.FindControlClass;
            BusinessObjectRequired = table.BusinessObjectRequired;
            AllowMaintenance = table.AllowMaintenance;
            allowNew = table.AllowNew;
            AllowDelete = table.AllowDelete;
            MapMerge = table.MapMerge;
            AllowImport = table.AllowImport;
            AllowExport = table.AllowExport;
            AllowHide = table.AllowHide;
            SizableFindDialog = table.SizableFindDialog;
            PrePopulate = table.Prepopulate;
            LoadStoredProcedure = Empty(table.LoadStoredProcedure);
            CustomDBAccessClassName = Empty(table.CustomDBAccessClassName);
            MaxRows = table.MaxRows;
            // Split on ';' or ',' with empty entries dropped, e.g. "A;B,,C" gives A, B, C; an
            // empty or missing value gives null, not an empty array.
            BusinessObjectSpans = string.IsNullOrEmpty(table.BusinessObjectSpans) ? null : table.BusinessObjectSpans.Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries);
            EditBusinessObjectName = Empty(table.EditBusinessObject);
            SaveAsBusinessObject = Empty(table.SaveAsBusinessObject);
            ExportBusinessObjectList = Empty(table.ExportBusinessObjectList);
            HasSecurity = table.HasSecurity;
            EditFormTypeName = Empty(table.EditFormType);
            AddInUid = table.AddInUid;
            SecurityGroupUid = table.SecurityGroupUid;
            BeginningWildcard = table.BeginningWildcard;
            ExternalIdWildcard = table.ExternalIdWildcard;
            // Must be parsed before the Attribute calls below, which read its root; with no
            // Columns, Node is null, every Attribute call returns null and only the defaults
            // apply.
            Node = string.IsNullOrEmpty(table.Columns) ? null : XElement.Parse(table.Columns);

            // With no GuidColumn attribute the name is the business object type's name plus "Uid";
            // if that type cannot be found, GuidColumn is null.
            GuidColumn = Attribute("GuidColumn") ?? DefaultGuidColumn();
            NameColumn = Attribute("NameColumn") ?? "Name";
            // Order matters: DisplayNameColumn falls back to NameColumn ("Name" by default), and
            // SortOrders below falls back to DisplayNameColumn.
            DisplayNameColumn = Attribute("DisplayNameColumn") ?? NameColumn;
            ExternalIdColumn = Attribute("ExternalIdColumn");
            InactiveColumn = Attribute("InactiveColumn");
            HiddenColumn = Attribute("HiddenColumn");
            TagColumn = Attribute("TagColumn");
            UserDefinedColumn = Attribute("UserDefinedColumn");
            ForeignKeyIndexColumn = Attribute("ForeignKeyIndexColumn");
            ForeignUidColumn = Attribute("ForeignUidColumn");
            LicenseCodeColumn = Attribute("LicenseCodeColumn");
            // UIName falls back to the table name and FindDialogCaption to UIName, so a table with
            // no attributes shows its own name as caption.
            UIName = Attribute("UIName") ?? FindTableName;
            FindDialogCaption = Attribute("FindDialogCaption") ?? UIName;
            // A missing attribute gives an empty list; "A;;B" gives A and B, untrimmed.
            StoredProperties = (Attribute("StoredProperties") ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            // Each ';'-separated entry is trimmed and split on a space: the first word is the
            // property, and a second word starting with "desc" in any case sorts descending,
            // anything else ascending. Example: "Name;Code desc" gives Name ascending, then Code
            // descending.
            SortOrders = (Attribute("SortOrder") ?? DisplayNameColumn).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Trim().Split(' '))
                .Select(p => new PropertyComparer(p[0], p.Length > 1 && p[1].StartsWith("desc", StringComparison.OrdinalIgnoreCase) ? SortDirection.Descending : SortDirection.Ascending))
                .ToArray();
        }

        private ReadXmlFindAttributes(ReadXmlFindAttributes other, string businessObjectName, bool allowNew)
        {
            // Copies every public property with a setter, private setters included. Reference
            // values such as Node, StoredProperties and SortOrders are assigned, so the clone
            // shares those instances with the cached original.
            foreach (var p in typeof(ReadXmlFindAttributes).GetProperties().Where(p => p.CanWrite))
                p.SetValue(this, p.GetValue(other));
            this.businessObjectName = businessObjectName;
            this.allowNew = allowNew;
        }

        private static string Empty(string s)
        {
            return string.IsNullOrEmpty(s) ? null : s;
        }

        private string Attribute(string name)
        {
            // A missing or empty attribute gives null.
            return Node == null ? null : Empty((string)Node.Attribute(name));
        }

        private string DefaultGuidColumn()
        {
            Type type = BusinessObjectType;
            return type == null ? null : type.Name + "Uid";
        }

        #region loading

        /// <summary>
        /// The find table of that name (or Id), loaded from the database the first time it is asked for.
        /// </summary>
        public static IReadXmlFindAttributes GetFindTable(string tableName)
        {
            // The lock covers only the lookup; a miss calls Load outside it, and Load takes the
            // lock again just to store its result.
            lock (tablesLock)
            {
                ReadXmlFindAttributes table;
                if (tables.TryGetValue(tableName, out table)) return table;
            }
            return Load(tableName);
        }

        public static Task<IReadXmlFindAttributes> RefreshTableProperties(string tableName)
        {
            // Reloads on a thread-pool thread even when the table is cached, replacing its
            // entries; a missing table faults the task with Load's ApplicationException.
            return Task.Run(() => Load(tableName));
        }

        public static Task<bool> LoadFindTableFromDB(bool refresh)
        {
            return Task.Run(() =>
            {
                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    LoadFindTableFromList(refresh, new ListFindTableFactory(context).FindAllObjects());
                }
                return true;
            });
        }

        public static void LoadFindTableFromList(bool refresh, IEntityObjectList<ListFindTable> list)
        {
            lock (tablesLock)
            {
                // With refresh the whole cache is emptied first, including entries stored under
                // other asked-for names; without it, old entries stay and rows with the same Name
                // or Id replace them.
                if (refresh) tables.Clear();
                foreach (ListFindTable table in list)
                    Add(new ReadXmlFindAttributes(table, table.BusinessObject), table);
            }
        }

        private static IReadXmlFindAttributes Load(string tableName)
        {
            // Before a database is chosen (the logon dialog's list of databases) the find table is
            // read from FindTables.xml beside the client: ListFindTable rows as attributes, Columns
            // as a child element.
            if (PrmApplication.RuntimeContext == null)
            {
                // The file is read again on each uncached call, and the row is matched on its Name
                // attribute only, case-insensitively.
                XElement row = XElement.Load(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FindTables.xml")).Elements("ListFindTable")
                    .FirstOrDefault(e => string.Equals((string)e.Attribute("Name"), tableName, StringComparison.OrdinalIgnoreCase));
                if (row == null)
                    throw new ApplicationException("The find table " + tableName + " could not be found");
                ListFindTable local = new ListFindTableFactory(new ObjectContext()).CreateObject(Guid.Parse((string)row.Attribute("FindTableUid")));
                // Every other attribute sets the ListFindTable property of the same local name:
                // enums are parsed by member name, others go through Convert.ChangeType, e.g.
                // AllowNew="true" becomes true.
                foreach (XAttribute a in row.Attributes().Where(a => a.Name != "FindTableUid"))
                {
                    var property = typeof(ListFindTable).GetProperty(a.Name.LocalName);
                    property.SetValue(local, property.PropertyType.IsEnum ? Enum.Parse(property.PropertyType, a.Value) : Convert.ChangeType(a.Value, property.PropertyType));
                }
                // The first child element inside Columns becomes the Columns XML text; with no
                // Columns element, Node ends up null.
                local.Columns = row.Elements("Columns").Elements().Select(c => c.ToString()).FirstOrDefault();
                var localAttributes = new ReadXmlFindAttributes(local, local.BusinessObject);
                // Cached only under the name asked for, not through Add under Name and Id.
                lock (tablesLock) tables[tableName] = localAttributes;
                return localAttributes;
            }
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // tableName matches either the Name or the Id column; the first match is used.
                ListFindTable table = new ListFindTableFactory(context).Find("Name = {0} OR Id = {0}", tableName).Cast<ListFindTable>().FirstOrDefault();
                if (table == null)
                    throw new ApplicationException("The find table " + tableName + " could not be found");
                var attributes = new ReadXmlFindAttributes(table, table.BusinessObject);
                lock (tablesLock)
                {
                    Add(attributes, table);
                    // Also cached under the asked-for string, in case it differs from both Name
                    // and Id.
                    tables[tableName] = attributes;
                }
                return attributes;
            }
        }

        private static void Add(ReadXmlFindAttributes attributes, ListFindTable table)
        {
            tables[table.Name] = attributes;
            if (!string.IsNullOrEmpty(table.Id)) tables[table.Id] = attributes;
        }

        #endregion

        public string FindTableName { get; private set; }
        public string FindControlClassName { get; private set; }
        public bool BusinessObjectRequired { get; private set; }
        /// <summary>
        /// AllowMaintenance, PrePopulate and NameColumn have public setters; GetFindTable returns
        /// the cached instance, so setting them on it changes it for every later caller.
        /// </summary>
        public bool AllowMaintenance { get; set; }

        public bool AllowNew
        {
            get { return allowNew; }
        }

        public ListFindTableBase.AllowDeletes AllowDelete { get; private set; }
        public bool MapMerge { get; private set; }
        public bool AllowImport { get; private set; }
        public bool AllowExport { get; private set; }
        public bool AllowHide { get; private set; }
        public bool SizableFindDialog { get; private set; }
        public ListFindTableBase.Prepopulates PrePopulate { get; set; }
        public string LoadStoredProcedure { get; private set; }
        public string CustomDBAccessClassName { get; private set; }
        public int MaxRows { get; private set; }
        public string GuidColumn { get; private set; }
        /// <summary>
        /// Setting this later leaves DisplayNameColumn and SortOrders as derived in the
        /// constructor.
        /// </summary>
        public string NameColumn { get; set; }
        public string DisplayNameColumn { get; private set; }
        public string ExternalIdColumn { get; private set; }
        public string InactiveColumn { get; private set; }
        public string HiddenColumn { get; private set; }
        public string TagColumn { get; private set; }

        public string BusinessObjectName
        {
            get { return businessObjectName; }
        }

        public string[] BusinessObjectSpans { get; private set; }

        public Type BusinessObjectType
        {
            // Resolved on each read; null when the name is empty or no such type exists.
            get { return BusinessObjectTypeOf(businessObjectName); }
        }

        public string EditBusinessObjectName { get; private set; }

        public Type EditBusinessObjectType
        {
            // Falls back to the table's business object when no EditBusinessObject is set.
            get { return BusinessObjectTypeOf(EditBusinessObjectName ?? businessObjectName); }
        }

        public string SaveAsBusinessObject { get; private set; }
        public string ExportBusinessObjectList { get; private set; }
        public string UserDefinedColumn { get; private set; }
        public string ForeignKeyIndexColumn { get; private set; }
        public string ForeignUidColumn { get; private set; }
        public Guid FindTableUid { get; private set; }
        public string LicenseCodeColumn { get; private set; }
        public bool HasSecurity { get; private set; }
        public string UIName { get; private set; }
        public List<string> StoredProperties { get; private set; }
        public string FindDialogCaption { get; private set; }
        public string EditFormTypeName { get; private set; }
        public Guid AddInUid { get; private set; }
        public Guid SecurityGroupUid { get; private set; }

        public Type EditFormType
        {
            get { return EditFormTypeName == null ? null : TypeResolver.GetTypeWithPartialName(EditFormTypeName, true); }
        }

        public bool BeginningWildcard { get; private set; }
        public bool ExternalIdWildcard { get; private set; }
        public XElement Node { get; private set; }
        public PropertyComparer[] SortOrders { get; private set; }

        public IReadXmlFindAttributes Clone(string businessObjectName)
        {
            // GuidColumn and the other copied values keep what was derived from the original
            // business object; only BusinessObjectName and the types computed from it change.
            return new ReadXmlFindAttributes(this, businessObjectName, allowNew);
        }

        public IReadXmlFindAttributes Clone(bool shouldAllowNew)
        {
            return new ReadXmlFindAttributes(this, businessObjectName, shouldAllowNew);
        }

        private static Type BusinessObjectTypeOf(string name)
        {
            // Looks up "cyviRix.Prm.BusinessObject." plus the name in the assembly holding
            // ListFindTable; Assembly.GetType returns null when no such type exists there.
            return string.IsNullOrEmpty(name) ? null : typeof(ListFindTable).Assembly.GetType("cyviRix.Prm.BusinessObject." + name);
        }
    }
}
