/*
 * Time cell type that shows a value's time as hours and minutes with an AM/PM marker, or
 * DefaultValue when the value is null or not a valid date. It also carries a hyperlink flag.
 */
using System;
using System.Windows.Forms;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
	/// <summary>
	/// Summary description for PrmWaitingListDetailTimeCellType.
	/// </summary>
	internal class PrmWaitingListDetailTimeCellType : DateTimeCellType, IPrmHyperLinkableCellType
	{
		private bool _isHyperLink;
		private string _defaultValue = "";

		public PrmWaitingListDetailTimeCellType()
		{
		}

		public override string Format(object obj)
		{
			// Validity is checked with Uty.IsValidDate on the value's string form before
			// DateTime.Parse is tried.
			if (obj == null || !Uty.IsValidDate(obj.ToString() ))
			{
				return this.DefaultValue;
			}
			else
			{
				// Example: a time part of 14:05 formats as 02:05 PM under a culture with AM/PM
				// designators.
				return DateTime.Parse(obj.ToString()).ToString("hh:mm tt");
			}
		}

		public string DefaultValue
		{
			get { return _defaultValue; }
			set { _defaultValue = value; }
		}
		
		#region IPrmHyperLinkableCelltype Members

		public bool IsHyperLink
		{
			get
			{
				return _isHyperLink;
			}
			set
			{
				_isHyperLink = value;
			}
		}

		#endregion
	}
}
