namespace cyviRix.Prm.BusinessObject
{
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
}
