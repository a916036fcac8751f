/*
 * Row object that adds a "Selected" value reachable only by name through GetProperty and
 * SetProperty. The value is kept in a private field outside the row, and all other names go to the
 * base class.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewEnrollmentDemographicsEDIResponse.
    /// </summary>
    public class ViewEnrollmentDemographicsEDIResponse : ViewEnrollmentDemographicsEDIResponseBase
    {
        protected internal ViewEnrollmentDemographicsEDIResponse(DataRow aRow, ObjectContext aContext) :
            base(aRow, aContext) { }

        #region Selected
        /// <summary>
        /// Defaults to false for each new instance.
        /// </summary>
        bool _selected;
        public override object GetProperty(string propName)
        {
            if (propName == "Selected")
                return _selected;
            else
                return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object propValue)
        {
            // Converts rather than casts, so "true", 1 or a bool all work; null gives false.
            if (propName == "Selected")
                _selected = Convert.ToBoolean(propValue);
            else
                base.SetProperty(propName, propValue);
        }
        #endregion

    }
}
