/*
 * Declares only a constructor that forwards a DataRow and ObjectContext to its base.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
    public class RelUIConfigurationUserSetting : RelUIConfigurationUserSettingBase
    {
        protected internal RelUIConfigurationUserSetting(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

    }
}
