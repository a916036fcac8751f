/*
 * Adds a labelled lookup field, find, to the generic find panel, keeps its label from overlapping
 * it, and clears it together with the rest of the panel.
 */
using System;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public partial class ControlFindGenericSelect : ControlFindGeneric
	{
		#region Constructors

		public ControlFindGenericSelect()
		{
			InitializeComponent();
		}

		public ControlFindGenericSelect(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			InitializeComponent();
		}

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Keeps find's right edge fixed. With the designer values, Left 8 and TextWidth 100 give a
		/// label width of 104 and a right edge of 112. That is 9 past find.Left 103, so find moves
		/// to 112 and shrinks from 230 to 221.
		/// </summary>
		private void labelFind_TextChanged(object sender, EventArgs e)
		{
			int stringWidth = labelFind.TextWidth;
			labelFind.Width = (stringWidth + 4);

			if ((labelFind.Left + labelFind.Width) > find.Left)
			{
				int newLeftValue = (labelFind.Left + labelFind.Width) - find.Left;
				find.Left += newLeftValue;
				find.Width -= newLeftValue;
			}
		}

		public override void OnClear()
		{
			base.OnClear();

			// A disabled or read-only field keeps its value when the panel is cleared.
			if (find.Enabled && !find.ReadOnly)
				find.Clear();
		}
	
		#endregion Methods
	}
}
