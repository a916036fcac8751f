/*
 * Wraps a PQRS_InterfaceDataMapping row, with all behavior inherited from
 * PQRS_InterfaceDataMappingBase.
 */
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	public class PQRS_InterfaceDataMapping : PQRS_InterfaceDataMappingBase {
		protected internal PQRS_InterfaceDataMapping(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
		}
	}
}
