namespace cyviRix.Prm.BusinessObject
{
    using Neo.Framework;
    using Neo.Core;
    using Neo.ApplicationFramework;
    using Neo.ApplicationFramework.Interfaces;
    using Neo.ApplicationFramework.Common;
    using Neo.Core.Util;
}
