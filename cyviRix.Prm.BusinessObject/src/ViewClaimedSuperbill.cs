/*
 * Row object that adds a Selected flag kept in a field and exposes it through the base's
 * name-based GetProperty and SetProperty. Code reading or writing properties by name then sees
 * "Selected" like a column. Every other name goes to the base implementation.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewClaimedSuperbill.
    /// </summary>
    public class ViewClaimedSuperbill : ViewClaimedSuperbillBase
    {
        protected internal ViewClaimedSuperbill(DataRow aRow, ObjectContext aContext) :
            base(aRow, aContext) { }

        private bool _selected;

        public override object GetProperty(string propName)
        {
            // Names are matched case-sensitively, so "selected" falls through to the base.
            if (propName == "Selected")
            {
                return Selected;
            }
            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object propValue)
        {
            if (propName == "Selected")
            {
                // An unboxing cast: a value that is not a bool, or null, throws.
                Selected = (bool)propValue;
            }
            else
            {
                base.SetProperty(propName, propValue);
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
    }
}
