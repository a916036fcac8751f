using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFetchClauseBuilder.
	/// </summary>
	public class ControlFetchClauseBuilder
	{
        #region properties
        /// <summary>
        /// FetchClause.
        /// </summary>
        public string FetchClause { get { return _sb.ToString(); } }

        public System.Text.StringBuilder FetchClauseSb { get { return _sb; } }

        /// <summary>
        /// FetchParameters.
        /// </summary>
        public object[] FetchParameters { get { return _fetchObjects.ToArray(); } }

        /// <summary>
        /// This returns the live list, while FetchParameters returns a copied array.
        /// </summary>
        public System.Collections.ArrayList FetchParametersAl { get { return _fetchObjects; } }

        #endregion

        #region fields

        /// <summary>
        /// _fetchObjects.
        /// </summary>
        protected System.Collections.ArrayList _fetchObjects = new System.Collections.ArrayList();

        /// <summary>
        /// _sb.
        /// </summary>
        protected System.Text.StringBuilder _sb = new System.Text.StringBuilder();

        #endregion

        #region methods

        /// <summary>
        /// ControlFetchClauseBuilder.
        /// PARAM:
        ///		none.
        /// RETURN:
        ///		there is no return.
        /// </summary>
        public ControlFetchClauseBuilder() {
		}

        /// <summary>
        /// Clear.
        /// PARAM:
        ///		none.
        /// RETURN:
        ///		there is no return.
        /// </summary>
        public virtual void Clear() {
            _sb.Remove(0, _sb.Length);
        }

        /// <summary>
        /// Build.
        /// PARAM:
        ///		container.
        /// RETURN:
        ///		there is no return.
        /// </summary>
        public virtual void Build(Control container) {
            // Build starts a new clause and a new parameter list, so a reused builder numbers its
            // placeholders from {0} again.
            _sb = new System.Text.StringBuilder();
            _fetchObjects = new System.Collections.ArrayList();

            // Only the container's direct children are visited, and disabled controls add no
            // condition.
            foreach (Control c in container.Controls) {
                if (c is IDOControl && c.Enabled)
                    Add(c);
            }
        }

        /// <summary>
        /// Add.
        /// PARAM:
        ///		c.
        /// RETURN:
        ///		there is no return.
        /// </summary>
        public virtual void Add(Control c) {
            // A control with no column name is skipped here, before the type check, so it never
            // reaches the exception for unsupported types.
            if ((c is IPrmControl) && Uty.IsStringEmpty(((IPrmControl)c).ColumnName))
                return;
            if (c is PrmTextBox)
                Add((PrmTextBox)c);
            else if (c is FindTextControl)
                Add((FindTextControl)c);
            else if (c is PrmCheckBox)
                Add((PrmCheckBox)c);
            else if (c is PrmRadioButton)
                Add((PrmRadioButton)c);
            else throw new ApplicationException("Unsupported type '" + c.GetType().FullName + "'.");
        }

        /// <summary>
        /// Add.
        /// PARAM:
        ///		c.
        /// RETURN:
        ///		there is no return.
        /// </summary>
        public virtual void Add(PrmTextBox c) {
            if (c.Text != "" && c.ColumnName != "")
                Add(c, c.ColumnName);
        }

        /// <summary>
        /// Add.
        /// PARAM:
        ///		c.
        /// PARAM:
        ///		columnName.
        /// RETURN:
        ///		there is no return.
        /// </summary>
        public virtual void Add(PrmTextBox c, string columnName) {
            // " AND " goes before every condition except the first one, which is found by checking
            // whether the clause is still empty.
            if (_sb.Length > 0)
                _sb.Append(" AND ");
            
            // This makes a prefix match: typing "Smi" gives the parameter "Smi%".
            Add(columnName, " LIKE ", c.Text + "%");
        }

        /// <summary>
        /// Add.
        /// PARAM:
        ///		c.
        /// RETURN:
        ///		there is no return.
        /// </summary>
        public virtual void Add(FindTextControl c) {
            if (((PrmUserControlBase)c).ColumnName != null && ((PrmUserControlBase)c).ColumnName != "")
                Add(c, ((PrmUserControlBase)c).ColumnName);
        }

        /// <summary>
        /// Add.
        /// PARAM:
        ///		c.
        /// RETURN:
        ///		there is no return.
        /// </summary>
        public virtual void Add(PrmCheckBox c) {
            if (c.ColumnName != "")
                Add(c, c.ColumnName);
        }

        /// <summary>
        /// Add.
        /// PARAM:
        ///		c.
        /// RETURN:
        ///		there is no return.
        /// </summary>
        public virtual void Add(PrmRadioButton c) {
            if (c.ColumnValue != "" && c.ColumnName != "")
                Add(c, c.ColumnName);
        }

        /// <summary>
        /// Add.
        /// PARAM:
        ///		c.
        /// PARAM:
        ///		columnName.
        /// RETURN:
        ///		there is no return.
        /// </summary>
        public virtual void Add(FindTextControl c, string columnName) {
            // If nothing is selected, no condition is added.
            if (c.SelectedItems != null && c.SelectedItems.Count > 0) {
                if (_sb.Length > 0)
                    _sb.Append(" AND ");

                // With several selected items, the clause is "(Col = {0} OR Col = {1})". The
                // parentheses stop the ORs from mixing with the ANDs around them.
                if (c.MultiSelect) {
                    _sb.Append("(");
                    for (int count = 0; count < c.SelectedItems.Count; count++) {
                        if (count > 0)
                            _sb.Append(" OR ");
                        Add(columnName, " = ", c.SelectedItems.Item(count).GuidKey);
                    }
                    _sb.Append(")");
                }
                else
                    Add(columnName, " = ", c.SelectedGuid);
            }
        }

        /// <summary>
        /// Add.
        /// PARAM:
        ///		c.
        /// PARAM:
        ///		columnName.
        /// RETURN:
        ///		there is no return.
        /// </summary>
        public virtual void Add(PrmCheckBox c, string columnName) {
            if (_sb.Length > 0)
                _sb.Append(" AND ");

            // A checkbox always adds a condition. When it is unchecked, it matches 0 and does not
            // drop the filter.
            Add(columnName, " = ", c.Checked ? 1 : 0);
        }

        /// <summary>
        /// Add.
        /// PARAM:
        ///		c.
        /// PARAM:
        ///		columnName.
        /// RETURN:
        ///		there is no return.
        /// </summary>
        public virtual void Add(PrmRadioButton c, string columnName) {
            // A radio button adds a condition only when it is checked, and it uses its
            // ColumnValue.
            if (c.Checked) {
                if (_sb.Length > 0)
                    _sb.Append(" AND ");

                Add(columnName, " = ", c.ColumnValue);
            }
        }

        /// <summary>
        /// Add.
        /// PARAM:
        ///		c.
        /// PARAM:
        ///		columnName.
        /// PARAM:
        ///		_operator.
        /// RETURN:
        ///		there is no return.
        /// </summary>
        public virtual void Add(FindDateBox c, string columnName, string _operator) {
            // Empty or unparseable dates are skipped without any message.
            if (c.Text != null && c.Text != "" && columnName != null && columnName != "" && Uty.IsValidDate(c.Text)) {
                if (_sb.Length > 0)
                    _sb.Append(" AND ");

                Add(columnName, _operator, c.DateTimeValue);
            }
        }

        /// <summary>
        /// Add.
        /// PARAM:
        ///		columnName.
        /// PARAM:
        ///		_operator.
        /// PARAM:
        ///		fetchObject.
        /// RETURN:
        ///		there is no return.
        /// </summary>
        public virtual void Add(string columnName, string _operator, object fetchObject) {
            // Each value is stored as a parameter and only its index is written into the clause,
            // so the {n} placeholders always match the order of FetchParameters. For example, two
            // conditions give "Login LIKE {0} AND Active = {1}" with parameters ["smi%", 1].
            _sb.Append(columnName);
            _sb.Append(_operator);
            _sb.Append("{");
            _sb.Append(_fetchObjects.Count);
            _sb.Append("}");
            _fetchObjects.Add(fetchObject);
        }
        #endregion
    }
}
