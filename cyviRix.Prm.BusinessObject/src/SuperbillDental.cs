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
	/// Constructor used by System Framework to create Dental Object from a Data Row.  Do not use.
	/// </summary>
	public class SuperbillDental : SuperbillDentalBase
	{
		/// <summary>
		/// Only the data framework builds this from a data row.
		/// </summary>
		protected internal SuperbillDental(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
