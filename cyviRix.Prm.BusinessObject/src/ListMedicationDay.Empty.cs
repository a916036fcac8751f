using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ListMedicationDay
	#endregion
}
