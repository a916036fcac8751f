using System.Data.SqlClient;
using Neo.Core;
using Neo.Core.IO;
using Neo.Core.Collections;
using Neo.Framework;
using Neo.Framework.Rules;
using Neo.Framework.Data;
using Neo.Framework.Security;
using Neo.Framework.Remoting;
using Neo.Framework.UIManagement;

namespace cyviRix.Prm.BusinessObject
{
	#region ListMedicationDay
	#endregion
}
