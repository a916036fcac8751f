/*
 * Wraps one DataRow that links a MacroUid to an EditorUid within an ObjectContext; the columns,
 * locking and relations all come from RelMacroTextEditorBase.
 */
using System;using System.Collections.Generic;using System.Data;using System.Xml;using System.Text;using System.Xml.Serialization;using System.Collections;using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Drawing;using System.Text.RegularExpressions;
using QRCoder;using System.IO;



namespace cyviRix.Prm.BusinessObject
{
    public class RelMacroTextEditor : RelMacroTextEditorBase
    {
        /// <summary>
        /// The base constructor stamps LastModifiedDate in UTC on a newly created row and registers
        /// the Editor and Macro relations.
        /// </summary>
        protected internal RelMacroTextEditor(System.Data.DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
        {
        }
    }
}
