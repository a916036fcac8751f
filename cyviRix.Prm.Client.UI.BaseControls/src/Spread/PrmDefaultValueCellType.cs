using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Framework;
using cyviRix.Framework.Xml;


namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
	/// <summary>
	/// Summary description for DefaultValueCellType.
	/// </summary>
	internal class PrmDefaultValueCellType : TextCellType
	{
		private string _defaultValueColumnName = "";
		
		public PrmDefaultValueCellType(string defaultValueColumnName)
		{
			_defaultValueColumnName = defaultValueColumnName;
		}

		public override object GetEditorValue()
		{
			// Returns the edited text from the editor.
			return base.GetEditorValue();
		}

		public override void SetEditorValue(object value)
		{
			// The incoming value is discarded.
			object o = value;
		}

		public string DefaultValueColumnName
		{
			get {return _defaultValueColumnName;}
		}

	}
}
