/*
 * SQL ObjectContext factory for the client, built with a null base argument.
 */
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Prm.Client.Data
{
	public class PrmSqlObjectContextFactory : SqlObjectContextFactory
	{
		public PrmSqlObjectContextFactory() : base(null) { }
	}
}
