/*
 * A procedure category that also serves as a charge ticket category. It deletes itself only when
 * nothing refers to it and is otherwise marked inactive. When no UI control is set, it falls back
 * to the standard charge ticket control.
 */
using System;
using System.Data;

using Neo.Core;

using cyviRix.Prm.BusinessObject.Interfaces;


namespace cyviRix.Prm.BusinessObject
{
	public class ListProcedureCategory : ListProcedureCategoryBase, IChargeTicketCategory
	{
		#region protected
		/// <summary>
		/// Public constructor, creates a new uninitialized object.
		/// </summary>
		public ListProcedureCategory(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		#endregion
		#region public

        /// <summary>
        /// Any link in the four relation lists keeps the row and sets Inactive instead, so a
        /// referenced category is never removed.
        /// </summary>
        public override void Delete()
        {
            if (this.RelChargeTicketCategorySOProcedureCategory.Count == 0 &&
                 this.RelChargeTicketCategorySPProcedureCategory.Count == 0 &&
                 this.RelProcedureCategoryProcedureCategory.Count == 0 &&
                 this.VisitProcedureProcedureCategory.Count == 0
                 )
                base.Delete();
            else
                base.Inactive = true;
        }

        public override ListUIControl UIControl 
        {
            get {

                // The getter writes the default into the row itself, so reading UIControl on an
                // unset category changes its data before base.UIControl resolves it.
                if (this.UIControlUid == Guid.Empty)
                {
                    // default to chargeticket control standard
                    this.row["UIControlUid"] = SystemGuid.UIControl_ChargeTicket_Standard;
                }
            
                return base.UIControl;
            }
            set 
            {
                base.UIControl = value;
            }
        }
		#endregion public

        #region IChargeTicketCategory Members

        public System.Guid Uid
        {
            get { return this.ProcedureCategoryUid; }
        }

        #endregion
    }
}
