using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Editor of a history group (ListHistoryGroup) of the patient-history knowledge base.
    /// </summary>
    public class ControlKdbHistoryGroup : ControlKdbBaseNew
    {
        public ControlKdbHistoryGroup()
        {
            securityId = "patienthistory";
            Name = "ControlKdbHistoryGroup";
        }

        protected override string BaseHideName
        {
            get { return "History Group"; }
        }
    }

    /// <summary>
    /// Editor of a history question (ListQuestion) and the answer group it offers.
    /// </summary>
    public class ControlKdbQuestion : ControlKdbBaseNew
    {
        public ControlKdbQuestion()
        {
            groupColumnName = "HistoryGroupUid";
            securityId = "patienthistory";
            KdbEditorFields.AddFind(panelBase, "AnswerGroupUid", "ListAnswerGroup", "Answer Group", 156);
            Name = "ControlKdbQuestion";
        }

        protected override string BaseHideName
        {
            get { return "Question"; }
        }
    }

    /// <summary>
    /// Editor of an HPI item of a chief complaint's HPI category (RelCCSymptomHpi): the HPI entry
    /// itself and the age group and gender it applies to.
    /// </summary>
    public class ControlKdbHpi : ControlKdbBaseNew
    {
        public ControlKdbHpi()
        {
            groupItemRelation = "Hpi";
            groupColumnName = "RelCCSymptomHpiCategoryUid";
            securityId = "hpi";
            panelBase.ColumnName = groupItemRelation;
            KdbEditorFields.AddAgeGroupAndGender(this, 240);
            Name = "ControlKdbHpi";
        }

        protected override string BaseHideName
        {
            get { return "HPI"; }
        }
    }

    /// <summary>
    /// Editor of a parent system of a PE template (RelPETemplateParentSystem): the parent system
    /// and the age group and gender it applies to.
    /// </summary>
    public class ControlKdbPEParentSystem : ControlKdbBaseNew
    {
        public ControlKdbPEParentSystem()
        {
            groupItemRelation = "PEParentSystem";
            groupColumnName = "PETemplateUid";
            securityId = "pe";
            panelBase.ColumnName = groupItemRelation;
            KdbEditorFields.AddAgeGroupAndGender(this, 240);
            Name = "ControlKdbPEParentSystem";
        }

        protected override string BaseHideName
        {
            get { return "Parent System"; }
        }
    }

    /// <summary>
    /// Editor of a system under a PE template's parent system (RelPETemplateSystem): the system and
    /// the age group and gender it applies to.
    /// </summary>
    public class ControlEditKdbPESystem : ControlKdbBaseNew
    {
        public ControlEditKdbPESystem()
        {
            groupItemRelation = "PESystem";
            groupColumnName = "RelPETemplateParentSystemUid";
            securityId = "pe";
            panelBase.ColumnName = groupItemRelation;
            KdbEditorFields.AddAgeGroupAndGender(this, 240);
            Name = "ControlEditKdbPESystem";
        }

        protected override string BaseHideName
        {
            get { return "System"; }
        }
    }

    /// <summary>Lookup fields the knowledge-base editors add under the base fields.</summary>
    internal static class KdbEditorFields
    {
        public static FindTextControl AddFind(Control parent, string columnName, string findTableName, string labelText, int y)
        {
            PrmLabel label = new PrmLabel { Name = "label" + columnName, Text = labelText, AutoSize = true, Location = new Point(8, y + 3) };
            FindTextControl find = new FindTextControl();
            find.ColumnName = columnName;
            find.ControlContextKey = columnName;
            find.FindTableName = findTableName;
            find.Label = label;
            find.Location = new Point(96, y);
            find.Name = "find" + columnName;
            find.Size = new Size(228, 24);
            parent.Controls.Add(label);
            parent.Controls.Add(find);
            if (parent.Height < y + 30)
                parent.Height = y + 30;
            return find;
        }

        public static void AddAgeGroupAndGender(ControlKdbBaseNew editor, int y)
        {
            AddFind(editor, "AgeGroupUid", "ListAgeGroup", "Age Group", y);
            AddFind(editor, "GenderUid", "ListGender", "Gender", y + 30);
        }
    }
}
