using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using log4net;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Constructor used by System Framework to create SuperbillAggregate Object from a Data Row.  Do not use.
	/// </summary>
	public class SuperbillAggregate : SuperbillAggregateBase
	{
		/// <summary>
		/// Built only by the data framework from a data row; no other construction path exists.
		/// </summary>
		protected internal SuperbillAggregate(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
