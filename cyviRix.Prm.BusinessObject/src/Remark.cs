/*
 * Adds an in-memory Editable flag to a remark row, with no column behind it. The flag is reached
 * through the string-keyed GetProperty, SetProperty and GetPropertyType overrides, so name-based
 * binding treats it like a normal property. Each SetProperty call for it raises SetEditable with
 * the new value.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

using cyviRix.Framework;
using cyviRix.Framework.Context;

namespace cyviRix.Prm.BusinessObject
{
    public class Remark : RemarkBase
    {
        /// <summary>
        /// Held only in memory, so it is never passed to the base row's property storage.
        /// </summary>
        protected Boolean Editable;

        protected internal Remark(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        public event OnSetEditable SetEditable;

        public override object GetProperty(string propName)
        {
            if (propName == "Editable")
            {
                return this.Editable;
            }

            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object value)
        {
            if (propName == "Editable")
            {
                // A null value clears the flag; any other value is cast to Boolean.
                if (value == null)
                {
                    this.Editable = false;
                }
                else
                {
                    this.Editable = (Boolean)value;
                }
                // Subscribers are notified on every set, even when the value is unchanged, and the
                // call returns before base.SetProperty is reached.
                if (this.SetEditable != null)
                    this.SetEditable(this, this.Editable);
                return;
            }
            base.SetProperty(propName, value);
        }

        public override Type GetPropertyType(string propName)
        {
            if (propName == "Editable")
            {
                // The field is a non-nullable bool, so this always reports Boolean.
                return this.Editable.GetType();
            }
            return base.GetPropertyType(propName);
        }
    }
}
