/*
 * Binds a named property of another entity object, adding nothing to its base.
 */
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Context;

namespace cyviRix.Prm.BusinessObject
{
	public class MessageData : MessageDataBase
	{
		public MessageData(IEntityObject eo, string propName)
			: base(eo, propName)
		{
		}
	}
}
