using System;
using Neo.Core;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using cyviRix.Framework;
using cyviRix.Framework.Xml;

/**
 * <summary>
 * This is where you can put code that will override code of the same name
 * in the generated base class in order to customise the behaviour of your
 * data objects. Don't edit the base class directly, as any changes will
 * be overwritten when the framework is next run.
 * </summary>
*/
namespace cyviRix.Prm.BusinessObject
{
    /**
     * This generated class is the one you are meant to write derived classes of. If it exists already,
     * no new version of it will be created when the framework is re-run.
     * You can put complex business rules in here that are implemented in
     * terms of the other methods and properties in the base classes.
     * Although, if table joins in a fetch specification are needed to do the rules
     * then it may be better to put those rules as Qualifiers on relationships in the data model
     * so that the join behaviour is inherited wherever the related items are accessed from.
    */
    public class RelFormLayoutUserSetting : RelFormLayoutUserSettingBase, cyviRix.Prm.BusinessObject.Interfaces.IRelFormLayout
    {
        /// <summary>
        /// Parsed copy of FormLayout.Data, filled on first access to DataXml.
        /// </summary>
        protected XmlDocument xmlData;
        protected internal RelFormLayoutUserSetting(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }

        #region IRelFormLayout Members

        public Guid Uid
        {
            get
            {
                return RelFormLayoutUserSettingUid;
            }
        }
        /// <summary>
        /// The parent of this layout link is the user setting.
        /// </summary>
        public Guid ParentUid
        {
            get { return UserSettingUid; }
            set { UserSettingUid = value; }
        }
        public XmlElement DataXml
        {
            get
            {
                // Parsing happens once, and the cached document is reused afterwards.
                if (xmlData == null)
                    xmlData = XmlUtil.SafeLoadXml(FormLayout.Data, null, "data");
                return xmlData.DocumentElement;
            }
        }

        #endregion
    }
}
