using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Editor of a user defined template group (ListUserGroup): the list fields and its type.
    /// </summary>
    public class ControlUserGroup : ControlGenericList
    {
        public ControlUserGroup()
        {
            ListEditorFields.AddFind(this, "UserGroupTypeUid", "ListUserGroupType", "Type", 3);
            Name = "ControlUserGroup";
        }
    }

    /// <summary>
    /// Editor of a vaccine (ListVaccine): the list fields, the age group it is given to and its
    /// schedule text.
    /// </summary>
    public class ControlVaccine : ControlGenericList
    {
        public ControlVaccine()
        {
            ListEditorFields.AddFind(this, "AgeGroupUid", "ListAgeGroup", "Age Group", 3);
            ListEditorFields.AddText(this, "Schedule", "Schedule", 33);
            ListEditorFields.AddCheck(this, "Recurring", "Recurring", 63);
            ListEditorFields.AddCheck(this, "SuppressSchedule", "Suppress Schedule", 90);
            Name = "ControlVaccine";
        }
    }

    /// <summary>
    /// Editor of a type of vaccine (ListTypeofVaccine): the list fields, its CVX code, lot number
    /// and flags.
    /// </summary>
    public class ControlTypeofVaccine : ControlGenericList
    {
        public ControlTypeofVaccine()
        {
            ListEditorFields.AddFind(this, "CVXCodeUid", "ListCVXCode", "CVX Code", 3);
            ListEditorFields.AddText(this, "LotNo", "Lot Number", 33);
            ListEditorFields.AddCheck(this, "Recurring", "Recurring", 63);
            ListEditorFields.AddCheck(this, "NonImmunization", "Non-Immunization", 90);
            Name = "ControlTypeofVaccine";
        }
    }

    /// <summary>Fields the list editors add right of the ControlGenericList fields.</summary>
    internal static class ListEditorFields
    {
        private const int Left = 320;

        private static PrmLabel AddLabel(Control parent, string columnName, string text, int y)
        {
            PrmLabel label = new PrmLabel { Name = "label" + columnName, Text = text, AutoSize = true, Location = new Point(Left, y + 3) };
            parent.Controls.Add(label);
            return label;
        }

        private static void Widen(Control parent)
        {
            if (parent.Width < Left + 330)
                parent.Width = Left + 330;
        }

        public static FindTextControl AddFind(Control parent, string columnName, string findTableName, string labelText, int y)
        {
            FindTextControl find = new FindTextControl();
            find.ColumnName = columnName;
            find.ControlContextKey = columnName;
            find.FindTableName = findTableName;
            find.Label = AddLabel(parent, columnName, labelText, y);
            find.Location = new Point(Left + 96, y);
            find.Name = "find" + columnName;
            find.Size = new Size(228, 24);
            parent.Controls.Add(find);
            Widen(parent);
            return find;
        }

        public static PrmTextBox AddText(Control parent, string columnName, string labelText, int y)
        {
            PrmTextBox text = new PrmTextBox { Name = "text" + columnName, ColumnName = columnName, ControlContextKey = columnName, Location = new Point(Left + 96, y), Size = new Size(228, 20) };
            text.Label = AddLabel(parent, columnName, labelText, y);
            parent.Controls.Add(text);
            Widen(parent);
            return text;
        }

        public static PrmCheckBox AddCheck(Control parent, string columnName, string text, int y)
        {
            PrmCheckBox check = new PrmCheckBox { Name = "check" + columnName, Text = text, ColumnName = columnName, ControlContextKey = columnName, AutoSize = true, Location = new Point(Left + 96, y) };
            parent.Controls.Add(check);
            Widen(parent);
            return check;
        }
    }
}
