/*
 * Maps the property name ActionAQN onto PrmConditionAQN for both reads and writes through
 * GetProperty and SetProperty, and passes every other name to the base class unchanged. The name
 * comparison is exact and case-sensitive, so a name such as "actionaqn" is not mapped.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPrmCondition : ListPrmConditionBase
    {
        #region Constructors

        protected internal ListPrmCondition(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        #endregion Constructors

        #region Methods

        public override object GetProperty(string propName)
        {
            //Maintain backwards compatibility with old custom data conditions.
            if (propName == "ActionAQN")
                return base.GetProperty("PrmConditionAQN");

            return base.GetProperty(propName);
        }

        public override void SetProperty(string propName, object value)
        {
            //Maintain backwards compatibility with old custom data conditions.
            if (propName == "ActionAQN")
            {
                // The return after redirecting keeps the ActionAQN name itself from also reaching
                // the base setter.
                base.SetProperty("PrmConditionAQN", value);
                return;
            }
            
            base.SetProperty(propName, value);
        }

        #endregion Methods
    }
}
