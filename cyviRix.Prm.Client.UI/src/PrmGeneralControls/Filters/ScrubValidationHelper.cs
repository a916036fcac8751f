/*
 * Collects the SuperbillUid of each selected entity, silently skipping any item whose cast or
 * property read throws, and returns the unique uids.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using System.Collections;
using System.Linq;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
	public class ScrubValidationHelper
	{
		public ScrubValidationHelper()
		{
		}

		public Guid[] GetDistinctSuperbills(IList selectedItems)
		{
			List<Guid> superbills = new List<Guid>();

			for (int i = 0; i < selectedItems.Count; ++i)
			{
				try
				{
					superbills.Add((Guid)((IEntityObject)selectedItems[i]).GetProperty("SuperbillUid"));
				}
				catch
				{
					// catch and keep looping
				}
			}

			var distinctSuperbills = superbills.ToArray().Distinct().ToArray();

			return distinctSuperbills;
		}

	}
}
