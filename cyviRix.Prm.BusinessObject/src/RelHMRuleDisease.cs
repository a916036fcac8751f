/*
 * Adds nothing to RelHMRuleDiseaseBase except a constructor; columns and behavior come from the
 * base.
 */
using System;using System.Collections.Generic;using System.Data;using System.Xml;using System.Text;using System.Xml.Serialization;using System.Collections;using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Drawing;using System.Text.RegularExpressions;
using QRCoder;using System.IO;



namespace cyviRix.Prm.BusinessObject
{
    public class RelHMRuleDisease : RelHMRuleDiseaseBase
    {
        /// <summary>
        /// Protected internal limits construction to this assembly or subclasses; both arguments go
        /// straight to the base.
        /// </summary>
        protected internal RelHMRuleDisease(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
        {
        }
    }
}
