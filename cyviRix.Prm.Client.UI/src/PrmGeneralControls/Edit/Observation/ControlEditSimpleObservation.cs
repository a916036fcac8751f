using System;
using System.ComponentModel;
using System.Windows.Forms;

using Neo.Core;

using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Observation
{	
	public partial class ControlEditSimpleObservation : ControlGenericList
	{

		#region constructors

		public ControlEditSimpleObservation()
		{
			InitializeComponent();
		}

		#endregion constructors

		#region ControlGenericBase method overrides

		/// <summary>
		/// Provides the data from all controls to the GeneralObject Data Object.
		/// </summary>
		/// <returns>A boolean flag indicating whether or not the data
		/// could be provided.</returns>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
            // DataObject.EO must be a ListObservation; any other type leaves this null and the
            // next line throws.
            ListObservation observation = this.DataObject.EO as ListObservation;
            // Every save sets the simple observation type, replacing any other type, before the
            // base save runs.
            observation.ObservationTypeID = ListObservation.ObservationTypeIDs.SimpleObservation;

			return base.SaveData(bBypassRequiredCheck);
		}
		#endregion ControlGenericBase method overrides

	}
}
