/*
 * Orders observation entries by an integer custom display order looked up through
 * ControlObservationSpreadBase. Each entry may be a ViewObservationItem, or an ObservationValue
 * whose ObservationItem is looked up instead. A flag fixed at construction selects the
 * additional-observation ordering in place of the ordinary one.
 */
using System;
using System.Collections;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Observation
{
	public class ObservationCustomDisplayOrderComparer : IComparer 
	{
		/// <summary>
		/// Stays false with the parameterless constructor; when true, the Additional lookup is used
		/// for both entry types.
		/// </summary>
		private bool _insideGraphingDialog;

		public ObservationCustomDisplayOrderComparer()
		{}

		public ObservationCustomDisplayOrderComparer(bool insideGraphingDialog)
		{
			this._insideGraphingDialog = insideGraphingDialog;
		}

		public int Compare( Object x, Object y )
		{	
			int customDisplayOrder1 = 0;
			int customDisplayOrder2 = 0;
			
			// Only the type of x picks the branch, and y is cast with as, so both arguments should
			// be the same type. When x is neither type, both orders stay 0 and the result is 0.
			if(x is ViewObservationItem )
			{
				ViewObservationItem viewObservationItem1 = x as ViewObservationItem;
				ViewObservationItem viewObservationItem2 = y as ViewObservationItem;

				if(this._insideGraphingDialog)
				{
					customDisplayOrder1 = ControlObservationSpreadBase.AdditionalObservationCustomItemDislayOrder(viewObservationItem1);
					customDisplayOrder2 = ControlObservationSpreadBase.AdditionalObservationCustomItemDislayOrder(viewObservationItem2);
				}else
				{
					customDisplayOrder1 = ControlObservationSpreadBase.ObservationCustomItemDislayOrder(viewObservationItem1);
					customDisplayOrder2 = ControlObservationSpreadBase.ObservationCustomItemDislayOrder(viewObservationItem2);
				}
			}
			else if(x is ObservationValue)
			{
				ObservationValue observationValue1 = x as ObservationValue;
				ObservationValue observationValue2 = y as ObservationValue;

				if(this._insideGraphingDialog)
				{
					customDisplayOrder1 = ControlObservationSpreadBase.AdditionalObservationCustomItemDislayOrder(observationValue1.ObservationItem);
					customDisplayOrder2 = ControlObservationSpreadBase.AdditionalObservationCustomItemDislayOrder(observationValue2.ObservationItem);
				}else
				{
					customDisplayOrder1 = ControlObservationSpreadBase.ObservationCustomItemDislayOrder(observationValue1.ObservationItem);
					customDisplayOrder2 = ControlObservationSpreadBase.ObservationCustomItemDislayOrder(observationValue2.ObservationItem);					
				}
			}

			// For example, orders 3 and 1 give 1, so x sorts after y, while equal orders give 0.
			if(customDisplayOrder1 > customDisplayOrder2)
			{
				return 1;
			}
			else if(customDisplayOrder2 > customDisplayOrder1)
			{
				return -1;
			}
			else
			{
				return 0;
			}
		}
	}
}
