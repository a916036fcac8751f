/*
 * Soft-deletes an approval setting category that rel records still use, and shifts its display
 * order by one, swapping with the category in the target slot. That category is found through rel
 * records under the approval setting of this category's first rel record, so a category with no
 * rel records just changes its own order.
 */
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    public class GarvivexListApprovalSettingCategory : GarvivexListApprovalSettingCategoryBase {
        protected internal GarvivexListApprovalSettingCategory(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
        }

        public override void Delete() {
            if (this.GarvivexRelApprovalSettingApprovalSettingCategory.Count == 0) {
                //no rel records associated with this category, so just delete it
                base.Delete();
                return;
            }

            //since there are rel records, just set this category to the Inactive state
            this.Inactive = true;
        }

        private void UpdateDisplayOrder(short currentDisplayOrder, short newDisplayOrder) {
            if (this.GarvivexRelApprovalSettingApprovalSettingCategory.Count > 0) {
                GarvivexRelApprovalSettingFactory relFactory = new GarvivexRelApprovalSettingFactory(this.context);
                IEntityObjectList<GarvivexRelApprovalSetting> relList = relFactory.Find(
                    "ApprovalSettingUid = {0} AND ApprovalSettingCategory.DisplayOrder = {1}",
                    new object[] { this.GarvivexRelApprovalSettingApprovalSettingCategory[0].ApprovalSettingUid, newDisplayOrder });

                foreach (GarvivexRelApprovalSetting rel in relList) {
                    // Several rel records can share one category, so this check avoids reassigning
                    // a category that has already moved.
                    if (rel.ApprovalSettingCategory.DisplayOrder != currentDisplayOrder) {
                        rel.ApprovalSettingCategory.DisplayOrder = currentDisplayOrder;
                    }
                }
            }
        }

        public void IncrementDisplayOrder() {
            short currentDisplayOrder = this.DisplayOrder;
            // Moving from 2 to 3 sends the category now at 3 back to 2.
            short newDisplayOrder = (short)(currentDisplayOrder + 1);
            UpdateDisplayOrder(currentDisplayOrder, newDisplayOrder);
            this.DisplayOrder = newDisplayOrder;
        }

        public void DecrementDisplayOrder() {
            short currentDisplayOrder = this.DisplayOrder;
            short newDisplayOrder = (short)(currentDisplayOrder - 1);
            // From 0 the target -1 is clamped: categories at 0 move to 1 and this one ends at 0.
            if (newDisplayOrder < 0) {
                currentDisplayOrder = 1;
                newDisplayOrder = 0;
            }

            UpdateDisplayOrder(currentDisplayOrder, newDisplayOrder);
            this.DisplayOrder = newDisplayOrder;
        }
    }
}
