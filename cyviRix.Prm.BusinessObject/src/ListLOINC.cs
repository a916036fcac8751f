using System;
using System.Data;
#if INCLUDE_LINQ_FEATURES
#endif
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListLOINC : ListLOINCBase
    {
        /// <summary>
        /// This is a class constructor that takes a <see cref="Neo.Core.ObjectContext">Context</see>. 
        /// </summary>
        /// <param name="aContext">The aContext parameter is a Context object that represents the context of the current thread.</param>
        /// <param name="aRow">The aRow parameter is the data table row of the object in the store</param>
        protected internal ListLOINC(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        public override object GetProperty(string propName)
        {
            if (propName == "NumberAndName")
                return this.NumberAndName;
            return base.GetProperty(propName);
        }

        public string NumberAndName
        {
            get
            {
                return String.Format("({0}) {1}", Name, COMPONENT);
            }
        }
    }
}
