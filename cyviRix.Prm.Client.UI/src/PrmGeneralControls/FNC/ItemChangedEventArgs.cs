/*
 * Event data holding a Spread cell, a bool and a string, all set once by the constructor and
 * exposed read-only.
 */
using System;
using FarPoint.Win.Spread;  

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
	public class ItemChangedEventArgs:EventArgs
	{
		FarPoint.Win.Spread.Cell item;
		bool value;
		string isChecked;
		public ItemChangedEventArgs(Cell item, bool value,string isChecked)
            
		{
			this.item=item;
			this.value=value;
			this.isChecked=isChecked;
		}
		public Cell Item
		{
			get{return this.item;}
		}
		public bool Value
		{
			get{return this.value;}
		}
		/// <summary>
		/// Not derived from or checked against Value.
		/// </summary>
		public string IsChecked
		{
			get{return this.isChecked;}
		}
        
	}
}
