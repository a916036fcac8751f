/*
 * Defines five parameter-settings holders that each derive from ReportParameter: text, text range,
 * timespan, date range and numeric range. Each class only adds get/set properties over private
 * fields, with no validation and no links between properties. Defaults are empty strings,
 * Guid.Empty, false, or 7 for MaxLength, so unset values never read as null. The range classes
 * describe two comparisons, each an operator name and uid plus a value, with one conditional
 * operator after the first comparison to join them. The date range class also has per-value flags
 * for using the current date.
 */
using System;

namespace fyiReporting.RdlDesign
{
	/// <summary>
	/// Holds characteristics of a parameter entered by the report developer
	/// </summary>
	internal class ReportTextParameter : ReportParameter
	{
		/// <summary>
		/// The constructor is empty; the field initializers below set every default.
		/// </summary>
		public ReportTextParameter ()
		{
		}
		
		/// <summary> default text in textbox </summary>
		internal string DefaultText
		{
			get
			{
				return _DefaultText;
			}
			set
			{
				_DefaultText = value;
			}
		}
		
		/// <summary> # of characters in control (7 - 1,023) </summary>
		internal int MaxLength
		{
			get
			{
				return _MaxLength;
			}
			// Any int is stored as given and is not clamped to the documented range. The default
			// of 7 is the low end of that range.
			set
			{
				_MaxLength = value;
			}
		}
		
		/// <summary> Is this a multiline textbox? </summary>
		internal bool MultiLine
		{
			get
			{
				return _MultiLine;
			}
			set
			{
				_MultiLine = value;
			}
		}
		
		private string _DefaultText = String.Empty;
		private int _MaxLength = 7;
		private bool _MultiLine = false;
		
} // end ReportTextParameter

/// <summary>
/// Summary of ReportTextRangeParameter.
/// </summary>
internal class ReportTextRangeParameter : ReportParameter
{
	public ReportTextRangeParameter ()
	{
	}
	
	/// <summary>
	/// An operator's name and uid are kept as separate properties. Setting one does not update the
	/// other, so a caller changing the operator must set both.
	/// </summary>
	internal string RelationalOperatorName1
	{
		get
		{
			return _RelationalOperatorName1;
		}
		set
		{
			_RelationalOperatorName1 = value;
		}
	}
	
	internal Guid RelationalOperatorUid1
	{
		get
		{
			return _RelationalOperatorUid1;
		}
		set
		{
			_RelationalOperatorUid1 = value;
		}
	}
	
	internal string Value1
	{
		get
		{
			return _Value1;
		}
		set
		{
			_Value1 = value;
		}
	}
	
	/// <summary>
	/// Only one conditional operator exists, and it joins the first comparison to the second; there
	/// is no third comparison to join.
	/// </summary>
	internal string ConditionalOperatorName1
	{
		get
		{
			return _ConditionalOperatorName1;
		}
		set
		{
			_ConditionalOperatorName1 = value;
		}
	}
	
	internal Guid ConditionalOperatorUid1
	{
		get
		{
			return _ConditionalOperatorUid1;
		}
		set
		{
			_ConditionalOperatorUid1 = value;
		}
	}
	
	internal string RelationalOperatorName2
	{
		get
		{
			return _RelationalOperatorName2;
		}
		set
		{
			_RelationalOperatorName2 = value;
		}
	}
	
	internal Guid RelationalOperatorUid2
	{
		get
		{
			return _RelationalOperatorUid2;
		}
		set
		{
			_RelationalOperatorUid2 = value;
		}
	}
	
	internal string Value2
	{
		get
		{
			return _Value2;
		}
		set
		{
			_Value2 = value;
		}
	}
	
	/// <summary>
	/// Unset range fields read as String.Empty or Guid.Empty, so callers can test for empty rather
	/// than null.
	/// </summary>
	private string _RelationalOperatorName1 = String.Empty;
	private Guid _RelationalOperatorUid1 = Guid.Empty;
	private string _Value1 = String.Empty;
	private string _ConditionalOperatorName1 = String.Empty;
	private Guid _ConditionalOperatorUid1 = Guid.Empty;
	private string _RelationalOperatorName2 = String.Empty;
	private Guid _RelationalOperatorUid2 = Guid.Empty;
	private string _Value2 = String.Empty;
	
} // end ReportTextRangeParameter

/// <summary>
/// Summary of ReportTimespanParameter.
/// </summary>
internal class ReportTimespanParameter : ReportParameter
{
	public ReportTimespanParameter ()
	{
	}
	
	/// <summary>
	/// This single Guid identifies the chosen timespan and stays Guid.Empty until it is set.
	/// </summary>
	internal Guid TimespanUid
	{
		get
		{
			return _TimespanUid;
		}
		set
		{
			_TimespanUid = value;
		}
	}
	
	private Guid _TimespanUid = Guid.Empty;
	
} // end ReportTimespanParameter

/// <summary>
/// Summary of ReportDateRangeParameter.
/// </summary>
internal class ReportDateRangeParameter : ReportParameter
{
	public ReportDateRangeParameter ()
	{
	}
	
	internal string RelationalOperatorName1
	{
		get
		{
			return _RelationalOperatorName1;
		}
		set
		{
			_RelationalOperatorName1 = value;
		}
	}
	
	internal Guid RelationalOperatorUid1
	{
		get
		{
			return _RelationalOperatorUid1;
		}
		set
		{
			_RelationalOperatorUid1 = value;
		}
	}
	
	internal string Value1
	{
		get
		{
			return _Value1;
		}
		set
		{
			_Value1 = value;
		}
	}
	
	/// <summary>
	/// This flag is stored separately from Value1. Setting it true does not clear the Value1 text,
	/// so both may hold values at once.
	/// </summary>
	internal bool UseCurrentDateForValue1
	{
		get
		{
			return _UseCurrentDateForValue1;
		}
		set
		{
			_UseCurrentDateForValue1 = value;
		}
	}
	
	internal string ConditionalOperatorName1
	{
		get
		{
			return _ConditionalOperatorName1;
		}
		set
		{
			_ConditionalOperatorName1 = value;
		}
	}
	
	internal Guid ConditionalOperatorUid1
	{
		get
		{
			return _ConditionalOperatorUid1;
		}
		set
		{
			_ConditionalOperatorUid1 = value;
		}
	}
	
	internal string RelationalOperatorName2
	{
		get
		{
			return _RelationalOperatorName2;
		}
		set
		{
			_RelationalOperatorName2 = value;
		}
	}
	
	internal Guid RelationalOperatorUid2
	{
		get
		{
			return _RelationalOperatorUid2;
		}
		set
		{
			_RelationalOperatorUid2 = value;
		}
	}
	
	internal string Value2
	{
		get
		{
			return _Value2;
		}
		set
		{
			_Value2 = value;
		}
	}
	
	/// <summary>
	/// This mirrors UseCurrentDateForValue1 for the second bound and likewise leaves the Value2
	/// text untouched.
	/// </summary>
	internal bool UseCurrentDateForValue2
	{
		get
		{
			return _UseCurrentDateForValue2;
		}
		set
		{
			_UseCurrentDateForValue2 = value;
		}
	}
	
	private string _RelationalOperatorName1 = String.Empty;
	private Guid _RelationalOperatorUid1 = Guid.Empty;
	private string _Value1 = String.Empty;
	/// <summary>
	/// Both current-date flags default to false, so a new date range uses its stored values unless
	/// a flag is set.
	/// </summary>
	private bool _UseCurrentDateForValue1 = false;
	private string _ConditionalOperatorName1 = String.Empty;
	private Guid _ConditionalOperatorUid1 = Guid.Empty;
	private string _RelationalOperatorName2 = String.Empty;
	private Guid _RelationalOperatorUid2 = Guid.Empty;
	private string _Value2 = String.Empty;
	private bool _UseCurrentDateForValue2 = false;
	
} // end ReportDateRangeParameter

/// <summary>
/// Summary of ReportNumericRangeParameter.
/// </summary>
internal class ReportNumericRangeParameter : ReportParameter
{
	/// <summary>
	/// This class has the same shape as the text range class. Its values stay strings here; nothing
	/// in it parses them as numbers.
	/// </summary>
	public ReportNumericRangeParameter ()
	{
	}
	
	internal string RelationalOperatorName1
	{
		get
		{
			return _RelationalOperatorName1;
		}
		set
		{
			_RelationalOperatorName1 = value;
		}
	}
	
	internal Guid RelationalOperatorUid1
	{
		get
		{
			return _RelationalOperatorUid1;
		}
		set
		{
			_RelationalOperatorUid1 = value;
		}
	}
	
	/// <summary>
	/// The number is kept as entered text, starting as an empty string.
	/// </summary>
	internal string Value1
	{
		get
		{
			return _Value1;
		}
		set
		{
			_Value1 = value;
		}
	}
	
	internal string ConditionalOperatorName1
	{
		get
		{
			return _ConditionalOperatorName1;
		}
		set
		{
			_ConditionalOperatorName1 = value;
		}
	}
	
	internal Guid ConditionalOperatorUid1
	{
		get
		{
			return _ConditionalOperatorUid1;
		}
		set
		{
			_ConditionalOperatorUid1 = value;
		}
	}
	
	internal string RelationalOperatorName2
	{
		get
		{
			return _RelationalOperatorName2;
		}
		set
		{
			_RelationalOperatorName2 = value;
		}
	}
	
	internal Guid RelationalOperatorUid2
	{
		get
		{
			return _RelationalOperatorUid2;
		}
		set
		{
			_RelationalOperatorUid2 = value;
		}
	}
	
	internal string Value2
	{
		get
		{
			return _Value2;
		}
		set
		{
			_Value2 = value;
		}
	}
	
	private string _RelationalOperatorName1 = String.Empty;
	private Guid _RelationalOperatorUid1 = Guid.Empty;
	private string _Value1 = String.Empty;
	private string _ConditionalOperatorName1 = String.Empty;
	private Guid _ConditionalOperatorUid1 = Guid.Empty;
	private string _RelationalOperatorName2 = String.Empty;
	private Guid _RelationalOperatorUid2 = Guid.Empty;
	private string _Value2 = String.Empty;
	
} // end ReportNumericRangeParameter
}
