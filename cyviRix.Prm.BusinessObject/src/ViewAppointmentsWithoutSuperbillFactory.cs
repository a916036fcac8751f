namespace cyviRix.Prm.BusinessObject
{
    using System.Data.Odbc;

    using Neo.Framework;
    using Neo.Core;
}
