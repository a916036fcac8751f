/*
 * A placeholder timespan control showing only a label: it defines no dates, always reports null
 * start and end dates and a fixed description, and only raises its change event when handed a
 * timespan.
 */
using System;
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;

namespace cyviRix.Prm.Client.UI.BaseControls.ControlTimespanDefinition
{
	public partial class Custom : PrmDOUserControl, ITimespanControl
	{
		public event EventHandler TimespanDefinitionChanged;

		public Custom()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The passed timespan is not read; listeners get null event args.
		/// </summary>
		public void SetTimespanBO(cyviRix.Prm.BusinessObject.ListTimespan ts)
		{
			if (TimespanDefinitionChanged != null)
				TimespanDefinitionChanged(this, null);
		}

		public DateTime? StartDate
		{
			get
			{
				return null;
			}
		}

		public DateTime? EndDate
		{
			get
			{
				return null;
			}
		}

		public string TimespanDescription
		{
			get
			{
				return "Custom Dates";
			}
		}
	}
}
