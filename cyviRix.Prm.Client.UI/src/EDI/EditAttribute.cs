/*
 * Describes how one element or attribute in a section may be edited: its data type, validation
 * mask, allowed values and whether updating is permitted.
 */
using System;


namespace cyviRix.Prm.Client.UI.EDI
{
    public class EditAttribute
    {
        public String Section { get; set; }
        public String Element { get; set; }
        public String Attribute { get; set; }
        public Type DataType { get; set; }
        public String ValidationMask { get; set; }
        public String[] ValidList { get; set; }
        public bool CanUpdate { get; set; }

        /// <summary>
        /// Section is left null and CanUpdate false; ValidList null means no fixed list of allowed
        /// values.
        /// </summary>
        public EditAttribute()
        {
            Element = "";
            Attribute = "";
            DataType = typeof(string);
            ValidationMask = "";
            ValidList = null;
        }
    }
}
