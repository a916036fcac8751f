/*
 * Adds only a constructor to RelHMRuleClinicCenterMsgRecipientBase, which supplies everything else
 * this entity exposes.
 */
using System;using System.Collections.Generic;using System.Data;using System.Xml;using System.Text;using System.Xml.Serialization;using System.Collections;using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Drawing;using System.Text.RegularExpressions;
using QRCoder;using System.IO;



namespace cyviRix.Prm.BusinessObject
{
    public class RelHMRuleClinicCenterMsgRecipient : RelHMRuleClinicCenterMsgRecipientBase
    {
        /// <summary>
        /// Protected internal, so only this assembly or a subclass can create one; the row and
        /// context pass unchanged to the base.
        /// </summary>
        protected internal RelHMRuleClinicCenterMsgRecipient(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
        {
        }
    }
}
