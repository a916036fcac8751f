using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// This class extracts data from controls on a panel and uses it to build a
    /// where clause that filters out data.  Only controls that are named and have 
    /// data not including white space are added to the where condition.
    /// </summary>
    public class ControlQualifierBuilder
    {
        private DynamicQualifier _qualifier;
        private IReadXmlFindAttributes _xmlFindAttributes;
        private IEntityMap emap = null;
        private readonly IReadXmlFindAttributesService _readXmlFindAttributesService;

        /// <summary>
        /// Constructor for the ControlQualifierBuilder
        /// </summary>
        /// <param name="qualifier">The DynamicQualifier object that this builder will fill.</param>
        /// <param name="emap">The iEntityMap object is used to convert DateTimes to NeoDates or determine if dateColumnName is defined with a NeoDate data type.</param>
        public ControlQualifierBuilder(DynamicQualifier qualifier, IEntityMap emap)
            : this(qualifier, null, emap)
        { }
        /// <summary>
        /// Constructor for the ControlQualifierBuilder with the columnDefinitionName to control columns will be search on
        /// </summary>
        /// <param name="sColumnDefinitionName">Column definition name, which should be founded in PrmXmlFiles.DB file. Usually, the <tt>FindControl.ColumnDefinitionName</tt>.</param>
        /// <param name="qualifier">The DynamicQualifier object that this builder will fill.</param>
        /// <param name="emap">The iEntityMap object is used to convert DateTimes to NeoDates or determine if dateColumnName is defined with a NeoDate data type.</param>
        public ControlQualifierBuilder(DynamicQualifier qualifier, string sColumnDefinitionName, IEntityMap emap)
        {
            // The lookup service is resolved before any other field is set, so a missing
            // registration fails construction rather than a later Build call.
            _readXmlFindAttributesService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IReadXmlFindAttributesService>();
            _qualifier = qualifier;
            _xmlFindAttributes = null;
            this.emap = emap;
            if (sColumnDefinitionName != null)
            {
                // Any failure to read the find table is swallowed; _xmlFindAttributes then stays
                // null and checkbox filtering falls back to plain Equal conditions.
                try
                {
                    _xmlFindAttributes = _readXmlFindAttributesService.GetFindTable(sColumnDefinitionName);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Builds the qualifer based on the data in the controls, providing
        /// the controls to this method.  Call this method recursively if the
        /// container argument has children that need to be included.
        /// </summary>
        /// <param name="container"></param>
        public virtual void Build(Control container)
        {
            // Only direct children are visited; nested content is reached only through PrmPanel
            // and PrmGroupBox, so other containers' children are never examined.
            foreach (Control c in container.Controls)
            {
                if (c is PrmPanel || c is PrmGroupBox)
                {
                    // A disabled panel or group box drops its whole subtree from the filter,
                    // however its children are set.
                    if (c.Enabled)
                        Build(c);
                }
                else if (c is IParentDOControl)
                {
                    if (c.Enabled)
                        Add(c);
                }

            }
        }
        /// <summary>
        /// Add a condition to the qualifier based on the control that is
        /// provided.  The method determines the type of control and calls the
        /// method to provide the control-specific logic to build the wet clause.
        /// </summary>
        /// <param name="c"></param>
        public virtual void Add(Control c)
        {
            // Controls not implementing IPrmControl are ignored even if they match one of the
            // concrete types below.
            if (!(c is IPrmControl)) return;
            // The order of these type tests matters if one control type derives from another; the
            // first match wins and only one condition set is added.
            if (c is PrmTextBox) Add((PrmTextBox)c);
            else if (c is FindTextControl) Add((FindTextControl)c);
            else if (c is PrmCheckBox) Add((PrmCheckBox)c);
            else if (c is PrmRadioButton) Add((PrmRadioButton)c);
            else if (c is PrmNumericUpDown) Add((PrmNumericUpDown)c);
            else if (c is ControlTimespan) Add((ControlTimespan)c);
            else if (c is PrmMoneyspan) Add((PrmMoneyspan)c);
        }
        /// <summary>
        /// Implements adding a qualifier for the PrmTextBox control.  
        /// Uses the control.ColumnName attribute to add a condition.  
        /// Uses the SQL condition 'LIKE'
        /// </summary>
        /// <param name="c"></param>
        public virtual void Add(PrmTextBox c)
        {
            if (!Uty.IsStringEmpty(c.Text) && !Uty.IsStringEmpty(c.ColumnName))
                Add(c, c.ColumnName);
        }
        /// <summary>
        /// Implements adding a qualifier for the PrmTextBox control, using the columnName argument
        /// not the control.ColumnName attribute.  Uses the SQL condition 'LIKE'
        /// </summary>
        /// <param name="c"></param>
        /// <param name="columnName"></param>
        public virtual void Add(PrmTextBox c, string columnName)
        {
            // A trailing wildcard makes this a prefix match: typing "Smi" matches "Smith" and
            // "Smithers" but not "Blacksmith".
            _qualifier.AppendCondition(columnName, DynamicQualifier.ComparisonType.Like, c.Text + "%");
        }
        /// <summary>
        /// Implements adding a qualifier for the PrmCheckBox control.  
        /// Uses the control.ColumnName attribute to add a condition.  
        /// Handles the InactiveColumn based on the _xmlFindAttributes if available.
        /// </summary>
        /// <param name="c"></param>
        public virtual void Add(PrmCheckBox c)
        {
            if (!Uty.IsStringEmpty(c.ColumnName))
                Add(c, c.ColumnName);
        }
        /// <summary>
        /// Implements adding a qualifier for the PrmCheckBox control, using the columnName argument
        /// not the control.ColumnName attribute.  
        /// Handles the InactiveColumn based on the _xmlFindAttributes if available.
        /// </summary>
        /// <param name="c"></param>
        /// <param name="columnName"></param>
        public virtual void Add(PrmCheckBox c, string columnName)
        {
            // A checked inactive column adds no condition, so checking it widens the search to
            // active and inactive rows instead of restricting to one value.
            if (_xmlFindAttributes != null && columnName == _xmlFindAttributes.InactiveColumn && c.Checked == true)
                return;
            // Booleans are compared as 1 or 0, so the column must store numeric flags.
            _qualifier.AppendCondition(columnName, DynamicQualifier.ComparisonType.Equal, c.Checked ? 1 : 0);
        }
        /// <summary>
        /// Implements adding a qualifier for the PrmRadioButton control.  
        /// Uses the control.ColumnName attribute to add a condition.  
        /// </summary>
        /// <param name="c"></param>
        public virtual void Add(PrmRadioButton c)
        {
            if (!Uty.IsStringEmpty(c.ColumnValue) && !Uty.IsStringEmpty(c.ColumnName))
                Add(c, c.ColumnName);
        }
        /// <summary>
        /// Implements adding a qualifier for the PrmRadioButton control, using the columnName argument
        /// not the control.ColumnName attribute.  
        /// </summary>
        /// <param name="c"></param>
        /// <param name="columnName"></param>
        public virtual void Add(PrmRadioButton c, string columnName)
        {
            // An unchecked radio button adds nothing; only the checked one in a group contributes
            // its ColumnValue.
            if (c.Checked)
                _qualifier.AppendCondition(columnName, DynamicQualifier.ComparisonType.Equal, c.ColumnValue);
        }
        /// <summary>
        /// Implements adding a qualifier for the PrmNumericUpDown control.  
        /// Uses the control.ColumnName attribute to add a condition.  
        /// </summary>
        /// <param name="c"></param>
        public virtual void Add(PrmNumericUpDown c)
        {
            if (!Uty.IsStringEmpty(c.ColumnName))
                Add(c, c.ColumnName);
        }
        /// <summary>
        /// Implements adding a qualifier for the PrmNumericUpDown control, using the columnName argument
        /// not the control.ColumnName attribute.
        /// </summary>
        /// <param name="c"></param>
        public virtual void Add(PrmNumericUpDown c, string columnName)
        {
            // The current Value is always added, so a zero on the control still filters for zero
            // rather than being skipped.
            _qualifier.AppendCondition(columnName, DynamicQualifier.ComparisonType.Equal, c.Value);
        }
        /// <summary>
        /// Implements adding a qualifier for the FindTextControl control.  
        /// Uses the control.ColumnName attribute to add a condition.  
        /// </summary>
        /// <param name="c"></param>
        public virtual void Add(FindTextControl c)
        {
            if (!Uty.IsStringEmpty(c.ColumnName) && !Uty.IsStringEmpty(c.ColumnName))
                Add(c, c.ColumnName);
        }
        /// <summary>
        /// Implements adding a qualifier for the FindTextControl control, using the columnName argument
        /// not the control.ColumnName attribute.  This implementation assumes a particular use of the FindTextControl.
        /// If the control.SelectedItems is not null, and the selected items count is greater than zero, this implementation
        /// assumes the data-entry has selected a value.  If the control.SelectedItems is null assume the data-entry has not
        /// selected a value and checks the control.FindDBAccess for allowable values.  This approach may not work for all
        /// FindTextControl implementations.
        /// </summary>
        /// <param name="c"></param>
        public virtual void Add(FindTextControl c, string columnName)
        {
            // An explicit selection takes priority over data security limits; the security list is
            // used only when nothing is selected.
            if (c.SelectedItems != null && c.SelectedItems.Count > 0)
            {
                if (c.MultiSelect)
                    _qualifier.AppendMultipleOrCondition(columnName, DynamicQualifier.ComparisonType.Equal, Uty.ConvertToObjectArray(c.SelectedGuids));
                else
                    _qualifier.AppendCondition(columnName, DynamicQualifier.ComparisonType.Equal, c.SelectedGuid);
            }
            else
            {
                if (c.FindDBAccess.HasDataSecurity && c.FindDBAccess.AccessibleDataItems != null)
                {
                    // With nothing selected and data security active, results are limited to the
                    // accessible items, e.g. three accessible items give three OR'd Equal
                    // conditions.
                    _qualifier.AppendMultipleOrCondition(columnName, DynamicQualifier.ComparisonType.Equal, c.FindDBAccess.AccessibleDataItems);
                }
            }
        }
        /// <summary>
        /// Implements adding a qualifier for the ControlTimespan control.  
        /// Uses the control.DateColumnName attribute to add a condition.
        /// </summary>
        /// <param name="c"></param>
        public virtual void Add(ControlTimespan c)
        {
            if (!Uty.IsStringEmpty(c.DateColumnName))
                Add(c, c.DateColumnName);
        }
        /// <summary>
        /// Implements adding a qualifier for the ControlTimespan control, using the columnName argument
        /// not the control.DateColumnName attribute.
        /// </summary>
        /// <param name="c"></param>
        public virtual void Add(ControlTimespan c, string dateColumnName)
        {
            if (c.StartDate.HasValue)
            {
                if (c.StartDate.HasValue)
                {
                    // Date-only comparison is used when the control asks for it or the mapped
                    // column is a NeoDate, so the time part is not compared.
                    if (c.DateOnly || this.emap.GetPropertyType(dateColumnName) == typeof(NeoDate))
                    {
                        _qualifier.AppendCondition(dateColumnName, DynamicQualifier.ComparisonType.GreaterThanOrEqual, new NeoDate(c.StartDate));
                    }
                    else
                    {
                        _qualifier.AppendCondition(dateColumnName, DynamicQualifier.ComparisonType.GreaterThanOrEqual, c.StartDate);
                    }
                }
            }
            if (c.EndDate.HasValue)
            {
                if (c.EndDate.HasValue)
                {
                    if (c.DateOnly || this.emap.GetPropertyType(dateColumnName) == typeof(NeoDate))
                    {
                        _qualifier.AppendCondition(dateColumnName, DynamicQualifier.ComparisonType.LessThanOrEqual, new NeoDate(c.EndDate));
                    }
                    else
                    {
                        // With full date-times the upper bound is exclusive (LessThan), while the
                        // date-only branch uses an inclusive LessOrEqual.
                        _qualifier.AppendCondition(dateColumnName, DynamicQualifier.ComparisonType.LessThan, c.EndDate);
                    }
                }
            }
        }
        /// <summary>
        /// Implements adding a qualifier for the PrmMoneyspan control.  
        /// Uses the control.ColumnName attribute to add a condition.  
        /// </summary>
        /// <param name="c"></param>
        public virtual void Add(PrmMoneyspan c)
        {
            if (!Uty.IsStringEmpty(c.ColumnName))
                Add(c, c.ColumnName);
        }
        /// <summary>
        /// Implements adding a qualifier for the PrmMoneyspan control, using the columnName argument
        /// not the control.ColumnName attribute.  
        /// </summary>
        /// <param name="c"></param>
        /// <param name="columnName"></param>
        public virtual void Add(PrmMoneyspan c, string columnName)
        {
            // Either bound may be left empty, giving an open-ended range; with neither set no
            // condition is added.
            if (c.MinValue.HasValue) _qualifier.AppendCondition(columnName, DynamicQualifier.ComparisonType.GreaterThanOrEqual, c.MinValue);
            if (c.MaxValue.HasValue) _qualifier.AppendCondition(columnName, DynamicQualifier.ComparisonType.LessThanOrEqual, c.MaxValue);
        }
    }
}
