/*
 * A superbill payer view row used for claim processing. It keeps Selected and ErrorMsg in memory
 * and exposes them by name through GetProperty and SetProperty. Because the view has no status
 * column, SuperbillStatusUid loads the Superbill itself.
 */
using System;
using System.Data;
using Neo.Core;
//</using>
//<customusings>
using cyviRix.Prm.BusinessObject.Interfaces;
//</customusings>

namespace cyviRix.Prm.BusinessObject
{
    public class ViewSuperbillPayer : ViewSuperbillPayerBase, IViewSuperbill, IProcessClaim
    {
        /// <summary>
        /// Do not use constructor. Use ViewSuperbillPayerFactory.Find(...) instead.
        /// </summary>

        private bool _selected;
        /// <summary>
        /// Empty rather than null, so an unset error reads as "".
        /// </summary>
        private string _errormsg = "";

        /// <summary>The status of the superbill (the view has no status column).</summary>
        public Guid SuperbillStatusUid
        {
            // Each read runs a new FindObject lookup, and Guid.Empty is returned when no superbill
            // with this uid is found.
            get
            {
                Superbill superbill = new SuperbillFactory(Context).FindObject(SuperbillUid);
                return superbill == null ? Guid.Empty : superbill.SuperbillStatusUid;
            }
        }

        protected internal ViewSuperbillPayer(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Only Selected and ErrorMsg are answered here, and every other name is passed to the base
        /// column lookup.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "Selected":
                    return Selected;
                case "ErrorMsg":
                    return ErrorMsg;
                default:
                    return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object propValue)
        {
            switch (propName)
            {
                case "Selected":
                    // Convert.ToBoolean turns a bool, a "True" or "False" string, or a number
                    // where non-zero means true into the flag, and null gives false.
                    Selected = Convert.ToBoolean(propValue);
                    break;
                case "ErrorMsg":
                    // ToString is called on propValue directly, so a non-null value is required.
                    ErrorMsg = propValue.ToString();
                    break;
                default:
                    base.SetProperty(propName, propValue);
                    break;
            }
        }


        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
            }
        }

        public string ErrorMsg
        {
            get
            {
                return _errormsg;
            }
            set
            {
                _errormsg = value;
            }
        }
    }
}
