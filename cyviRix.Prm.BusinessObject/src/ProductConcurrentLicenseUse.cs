using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{

    ///<summary>
    ///A ProductConcurrentLicenseUse Business Object Class which inherits from ProductConcurrentLicenseUseBase
    ///<para>Add additional business logic and methods to this class</para></summary>
    public class ProductConcurrentLicenseUse : ProductConcurrentLicenseUseBase
    {

        /// <summary>
        /// Built from a data row and its object context; all behavior lives in the base class.
        /// </summary>
        protected internal ProductConcurrentLicenseUse(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }

    }
}
