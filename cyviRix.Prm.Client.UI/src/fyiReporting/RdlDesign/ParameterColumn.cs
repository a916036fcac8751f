using System;

namespace fyiReporting.RdlDesign
{
	/// <summary>
	/// Stores the information about the selected column, including
	/// the parameter characteristics.
	/// </summary>
	internal class ParameterColumn
	{
		public ParameterColumn()
		{
		}
		
		/// <summary>
		/// Returns SQLColumnName, so lists that display this object show the database column name.
		/// </summary>
		public override string ToString()
		{
			return this.SQLColumnName;
		}
		
		#region Database Information of Column
		
		/// <summary> Name of the column in the database </summary>
		internal string SQLColumnName
		{
			get
			{
				return _SQLColumnName;
			}
			set
			{
				_SQLColumnName = value;
			}
		}
		private string _SQLColumnName = String.Empty;
		
		/// <summary> Name of the column for use as a report parameter </summary>
		internal string ParameterName
		{
			get
			{
				return _ParameterName;
			}
			set
			{
				_ParameterName = value;
			}
		}
		private string _ParameterName = String.Empty;
		
		/// <summary> The data type of the column (convert to the data type of the VS.NET control) </summary>
		internal Type DataType
		{
			get
			{
				return _DataType;
			}
			set
			{
				_DataType = value;
			}
		}
		private Type _DataType;
		
		/// <summary> Allow null values in this column of the database </summary>
		internal bool AllowNull
		{
			get
			{
				return _AllowNull;
			}
			set
			{
				_AllowNull = value;
			}
		}
		private bool _AllowNull = true;
		
		#endregion Database Information of Column
		
		#region Display Parameter
		
		/// <summary> The caption in front of the Control </summary>
		internal string Prompt
		{
			get
			{
				return _Prompt;
			}
			set
			{
				_Prompt = value;
			}
		}
		private string _Prompt = String.Empty;
		
		/// <summary> The value that shows up in the Control by default </summary>
		internal string DefaultValue
		{
			get
			{
				return _DefaultValue;
			}
			set
			{
				_DefaultValue = value;
			}
		}
		private string _DefaultValue = String.Empty;
		
		/// <summary> Allow user to tab into an empty Control </summary>
		internal bool AllowBlank
		{
			get
			{
				return _AllowBlank;
			}
			set
			{
				_AllowBlank = value;
			}
		}
		private bool _AllowBlank = true;
		
		#endregion Display Parameter
		
		#region Control Layout
		
		/// <summary> The name of the control in the Parameters Panel (used for identification) </summary>
		internal string ControlName
		{
			get
			{
				return _ControlName;
			}
			set
			{
				_ControlName = value;
			}
		}
		private string _ControlName = String.Empty;
		
		/// <summary> The VS.NET control type </summary>
		internal string ControlType
		{
			get
			{
				return _ControlType;
			}
			set
			{
				_ControlType = value;
			}
		}
		private string _ControlType = String.Empty;
		
		/// <summary> The unique identifier for the VS.NET control type </summary>
		internal Guid ControlTypeUid
		{
			get
			{
				return _ControlTypeUid;
			}
			set
			{
				// Rebuilds the Guid from its string form; the stored value equals the one given.
				_ControlTypeUid = new Guid(value.ToString());
			}
		}
		private Guid _ControlTypeUid = Guid.Empty;
		
		/// <summary> Is this "equals", "greater than" or "less than" conjunction? </summary>
		internal ParameterConjunction ConjunctionValue
		{
			get
			{
				return _ConjunctionValue;
			}
			set
			{
				_ConjunctionValue = value;
			}
		}
		/// <summary>
		/// Starts at NONE, so no conjunction applies until one is set.
		/// </summary>
		private ParameterConjunction _ConjunctionValue = ParameterConjunction.NONE;
		
		/// <summary> Selection type (Checkbox, Find or Toggle) </summary>
		internal ParameterSelectionType SelectionType
		{
			get
			{
				return _SelectionType;
			}
			set
			{
				_SelectionType = value;
			}
		}
		/// <summary>
		/// Has no initializer, so it starts at the enum's zero value.
		/// </summary>
		private ParameterSelectionType _SelectionType;
		
		/// <summary> Checkbox: text when the checkbox is checked </summary>
		internal string CheckedText
		{
			get
			{
				return _CheckedText;
			}
			set
			{
				_CheckedText = value;
			}
		}
		/// <summary>
		/// Checked and unchecked texts default to "1" and "0", the values written for the two
		/// checkbox states.
		/// </summary>
		private string _CheckedText = "1";
		
		/// <summary> Checkbox: text when the checkbox is unchecked </summary>
		internal string UnCheckedText
		{
			get
			{
				return _UnCheckedText;
			}
			set
			{
				_UnCheckedText = value;
			}
		}
		private string _UnCheckedText = "0";
		
		/// <summary> Checkbox: value of the checkbox initially (True or False) </summary>
		internal string CheckedByDefault
		{
			get
			{
				return _CheckedByDefault;
			}
			set
			{
				_CheckedByDefault = value;
			}
		}
		private string _CheckedByDefault = String.Empty;
		
		#endregion Control Layout
		
		#region Parameter Layout
		
		/// <summary> Textbox: default text in textbox </summary>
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
		private string _DefaultText = String.Empty;
		
		/// <summary> Textbox: # of characters in control (7 - 1,023) </summary>
		internal int MaxLength
		{
			get
			{
				return _MaxLength;
			}
			set
			{
				_MaxLength = value;
			}
		}
		/// <summary>
		/// The same default and unclamped range as ReportTextParameter.MaxLength.
		/// </summary>
		private int _MaxLength = 7;
		
		/// <summary> Textbox: Is this a multiline textbox? </summary>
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
		private bool _MultiLine = false;
		
		#endregion Parameter Layout
		
} // end ParameterColumn
}
