/*
 * Declares the concrete ListHpi entity, which passes its row and context to ListHpiBase.
 */
using System.Data;
using Framework=Neo.Framework;
using Core = Neo.Core;
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ListHpi : Prm.BusinessObject.ListHpiBase
	{
	
		/// <summary>
		/// The base constructor fills defaults for new rows and registers the three relations.
		/// </summary>
		public ListHpi(DataRow aRow, Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
