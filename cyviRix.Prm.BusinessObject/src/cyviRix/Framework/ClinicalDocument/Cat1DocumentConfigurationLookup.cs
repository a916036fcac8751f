using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Util.Cat1Config
{
    /// <summary>
    /// The Cat1 settings of a document type, read from its rule measure.
    /// </summary>
    public class Cat1DocumentConfiguration
    {
        public string Cat1Xsl { get; set; }
    }

    public class Cat1DocumentConfigurationLookup
    {
        /// <summary>
        /// An unknown document type gives a configuration without a stylesheet.
        /// </summary>
        public Cat1DocumentConfiguration Lookup(ObjectContext objectContext, Guid documentTypeUid)
        {
            var measure = new ListRuleMeasureFactory(objectContext).FindFirst("RuleMeasureUid = {0}", documentTypeUid);
            return new Cat1DocumentConfiguration { Cat1Xsl = measure?.Cat1_XSL };
        }
    }
}
