/*
 * Concrete ReplicationFilter entity; it adds no members and takes all column mapping, defaults and
 * property access from ReplicationFilterBase.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Framework;

	using cyviRix.Framework;
	using cyviRix.Framework.Types;

	[ExcludeFromCodeCoverage]
	public class ReplicationFilter : ReplicationFilterBase
	{
		public ReplicationFilter( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{ 
		}
	}
}
