/*
 * Row object that treats "Selected" as an extra name-based property. The value is stored in a
 * private field that has no typed accessor.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for ViewEDIResponse.
	/// </summary>
	public class ViewEDIResponse : ViewEDIResponseBase
	{
		protected internal ViewEDIResponse( DataRow aRow, ObjectContext aContext ) :
			base( aRow, aContext ) {}

		#region Selected
		bool _selected;
		public override object GetProperty(string propName)
		{
			// The case-sensitive name check is the only way to read the field.
			if (propName == "Selected")
				return _selected;
			else
				return base.GetProperty(propName);
		}

		public override void SetProperty(string propName, object propValue)
		{
			// Convert.ToBoolean accepts strings and numbers as well as bools; null becomes false.
			if (propName == "Selected")
				_selected = Convert.ToBoolean(propValue);
			else
				base.SetProperty(propName, propValue);
		}
		#endregion

	}
}
