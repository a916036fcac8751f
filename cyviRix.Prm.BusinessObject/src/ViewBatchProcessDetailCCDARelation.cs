/*
 * Typed relation collection of ViewBatchProcessDetailCCDA objects that belong to an entity under a
 * named relation. Each method makes a new ViewBatchProcessDetailCCDAList, has the base class copy,
 * sort or filter into it, and returns that list.
 */
using System.Collections;
using System.Data;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // relation info
    
    public class ViewBatchProcessDetailCCDARelation : Neo.Framework.EntityObjectRelation<cyviRix.Prm.BusinessObject.ViewBatchProcessDetailCCDA> {
        
        public ViewBatchProcessDetailCCDARelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        /// <summary>
        /// The second constructor also passes update and delete rules to the base relation.
        /// </summary>
        public ViewBatchProcessDetailCCDARelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

	    
        public ViewBatchProcessDetailCCDAList GetReadOnlyList()
        {
            cyviRix.Prm.BusinessObject.ViewBatchProcessDetailCCDAList aTemp = new ViewBatchProcessDetailCCDAList();
            // The base call copies the relation's items into the new list and makes it read-only.
            CopyToListAndMakeReadOnly(aTemp);
            return aTemp;
        }

        /// <summary>
        /// These overloads sort by one property, by several properties, or by a comparer. Each one
        /// only picks which base sort to run.
        /// </summary>
        public ViewBatchProcessDetailCCDAList GetSortedList(string propName, SortDirection dir)
        {
            ViewBatchProcessDetailCCDAList aTemp = new ViewBatchProcessDetailCCDAList();
            CopyToListAndSort(aTemp, propName, dir);
            return aTemp;
        }

        public ViewBatchProcessDetailCCDAList GetSortedList(string[] propertyNames, SortDirection dir)
        {
            ViewBatchProcessDetailCCDAList aTemp = new ViewBatchProcessDetailCCDAList();
            CopyToListAndSort(aTemp, propertyNames, dir);
            return aTemp;
        }

        public ViewBatchProcessDetailCCDAList GetSortedList(IComparer comparer)
        {
            ViewBatchProcessDetailCCDAList aTemp = new ViewBatchProcessDetailCCDAList();
            CopyToListAndSort(aTemp, comparer);
            return aTemp;
        }
	    
        /// <summary>
        /// The new modifier hides the base Find, so code that holds the base type gets the untyped
        /// version.
        /// </summary>
        public new ViewBatchProcessDetailCCDAList Find(string qualifierFormat, params object[] parameters) 
        {
            ViewBatchProcessDetailCCDAList aTemp = new ViewBatchProcessDetailCCDAList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
	}
    
} // namespace
