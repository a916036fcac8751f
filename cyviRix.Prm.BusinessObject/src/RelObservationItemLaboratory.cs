/*
 * Adds only a constructor to RelObservationItemLaboratoryBase, which supplies everything else this
 * entity exposes.
 */
using System;using System.Collections.Generic;using System.Data;using System.Xml;using System.Text;using System.Xml.Serialization;using System.Collections;using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Drawing;using System.Text.RegularExpressions;
using QRCoder;using System.IO;



namespace cyviRix.Prm.BusinessObject
{
    public class RelObservationItemLaboratory : RelObservationItemLaboratoryBase
    {
        /// <summary>
        /// Public, so any caller may build one, not just this assembly; row and context go straight
        /// to the base.
        /// </summary>
        public RelObservationItemLaboratory(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
        {
        }
    }
}
