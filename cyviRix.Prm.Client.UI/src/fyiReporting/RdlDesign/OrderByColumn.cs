using System;

namespace fyiReporting.RdlDesign
{
	/// <summary>
	/// Stores the information about a column used for sorting.
	/// </summary>
	internal class OrderByColumn
	{
		public OrderByColumn()
		{
		}
		
		public override string ToString()
		{
			return this.Name;
		}
		
		/// <summary> Name of the column in the database </summary>
		internal string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				_Name = value;
			}
		}
		/// <summary>
		/// Name starts null, so ToString returns null until Name is set.
		/// </summary>
		private string _Name;
		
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
		
		/// <summary> sort order Ascending? </summary>
		internal bool Ascending
		{
			get
			{
				return _Ascending;
			}
			set
			{
				_Ascending = value;
			}
		}
		/// <summary>
		/// Defaults to false, so a new sort column sorts descending.
		/// </summary>
		private bool _Ascending = false;
		
} // end OrderByColumn
}
