/*
 * Adds one static method that loads every record through the factory and returns them as a new
 * List. An empty result throws ApplicationException by default, or returns null when
 * throwException is false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListFhirLaunchParameterField : ListFhirLaunchParameterFieldBase
    {
        protected internal ListFhirLaunchParameterField(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        /// <summary>
        /// Callers that pass false must handle null, because this method never returns an empty
        /// list.
        /// </summary>
        public static List<ListFhirLaunchParameterField> GetListFhirLaunchParameterFields(ObjectContext aContext, bool throwException = true)
        {
            IEntityObjectList<ListFhirLaunchParameterField> entityObjectList = new ListFhirLaunchParameterFieldFactory(aContext).FindAllObjects();

            if (entityObjectList.Count == 0)
            {
                if (throwException) throw new ApplicationException("No Launch Parameter Fields found.");
                else return null;
            }

            return entityObjectList.Select(f => f).ToList();
        }
    }
}
