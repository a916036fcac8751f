/*
 * Patient program list entity that implements IPersonWebSecured by exposing its related person-web
 * links as a list.
 */
using System.Collections.Generic;
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListPatientProgram : ListPatientProgramBase, IPersonWebSecured
	{
		protected internal ListPatientProgram(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
		
		#region IPersonWebSecured Members

		public IList<IRelXPersonWeb> RelXPersonWebs
		{
			get
			{
				// Builds a new list on each access, so adding to or removing from it leaves the
				// underlying relation unchanged.
				var relXPersonWebs = new List<IRelXPersonWeb>();
				foreach (RelPatientProgramPersonWeb item in this.RelPatientProgramPersonWebPatientProgram)
				{
					relXPersonWebs.Add(item);
				}
				return relXPersonWebs;
			}
		}
		#endregion
	}
}
