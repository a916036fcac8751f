using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using Neo.Framework.Reporting;

namespace cyviRix.Prm.BusinessObject
{
    public partial class ListNameFormat { }
}
