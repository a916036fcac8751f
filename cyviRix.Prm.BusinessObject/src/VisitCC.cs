/*
 * Links an item to the VisitHpi entries of its visit that share its CCSymptomUid and CCSystemUid,
 * and deletes it together with those entries after asking the user. ItemDelete drives the flow: a
 * confirmation for saved rows of a completed visit, a second confirmation when linked entries
 * exist, then removal of each linked entry and finally the item itself through
 * Visit.VisitItemDelete.
 */
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;
using System;
using System.Data;
using System.Windows.Forms;

namespace cyviRix.Prm.BusinessObject
{
    public class VisitCC : VisitCCBase, IVisitItemDisplayOrder
    {
        public VisitCC(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        public IEntityObjectList<VisitHpi> VisitHpis
        {
            get
            {
                // Entries flagged IsDelete are excluded, so removed entries are neither counted
                // nor deleted again.
                return Visit.VisitHpiVisit.Find("CCSymptomUid={0} AND IsDelete=0 and CCSystemUid={1}",
                                                new object[] {CCSymptomUid, CCSystemUid});
            }
        }

        public bool ItemDelete(IWin32Window parent, string loginName, System.Guid loginUid)
        {
            // Rows still in the Added state were never accepted into the data source, so they skip
            // this first prompt.
            if (Visit.IsComplete && Row.RowState != DataRowState.Added)
            {
                DialogResult diagResult = MessageBox.Show(
                    "Do you want to remove this item?",
                    "Deleting",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk);

                if (diagResult == DialogResult.No)
                {
                    return false;
                }
            }
            
            IEntityObjectList<VisitHpi> associatedHpis = VisitHpis;

            if (associatedHpis.Count > 0)
            {
                DialogResult diagResult = MessageBox.Show(
                    "There are HPI descriptions associated this chief complaint. " +
                    "If you delete the chief complaint, you will lose the associated HPI. " +
                    "Do you want to delete the chief complaint?",
                    "Deleting chief complaint",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1);

                if (diagResult == DialogResult.No)
                {
                    return false;
                }
                
                foreach (VisitHpi existingHpi in associatedHpis)
                {
                    Visit.VisitItemDelete(existingHpi, loginName, loginUid);
                }
            }

            Visit.VisitItemDelete(this, loginName, loginUid);

            return true;
        }
    }
}
