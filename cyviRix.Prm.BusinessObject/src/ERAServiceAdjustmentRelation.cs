namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Collections;
    using System.Data;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    
    /// <summary>
    /// Object relation between a ERAServiceAdjustment and related objects (List)
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ERAServiceAdjustmentRelation : ObjectRelationBase<ERAServiceAdjustment> {

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="eo">The ERAServiceAdjustment object as parent to some other EntityObjects</param>
        /// <param name="aRelation">The name of the relation</param>
        public ERAServiceAdjustmentRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="eo">The ERAServiceAdjustment object as parent to some other EntityObjects</param>
        /// <param name="aRelation">The name of the relation</param>
        /// <param name="updateRule">Enable, Cascade or Disable the related object from updates when this object is updated</param>
        /// <param name="deleteRule">Enable, Cascade or Disable the related object from deletion when this object is deleted</param>
        public ERAServiceAdjustmentRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// Get a read-only list of ERAServiceAdjustment objectes that is currently related
        /// to this ERAServiceAdjustment object.
        /// </summary>
        /// <returns>A read-only list of ERAServiceAdjustment objectes that are related</returns>
        public IEntityObjectList<ERAServiceAdjustment> GetReadOnlyList() {
            // A fresh list is built on each call, so later changes to the relation are not
            // reflected in a list already returned.
            IEntityObjectList<ERAServiceAdjustment> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAdjustment>();
            // The list is made read-only after the copy; callers cannot add to or remove from it.
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Get a sorted list of ERAServiceAdjustment objectes
        /// </summary>
        /// <param name="propName">The name of the property to sort on</param>
        /// <param name="dir">The direction to sort</param>
        /// <returns>The sorted ERAServiceAdjustment list</returns>
        public IEntityObjectList<ERAServiceAdjustment> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ERAServiceAdjustment> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAdjustment>();
            // The list is a sorted snapshot; the relation's own order stays unchanged.
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Get a sorted list of ERAServiceAdjustment objectes
        /// </summary>
        /// <param name="propertyNames">A list of properties to sort on</param>
        /// <param name="dir">The direction to sort</param>
        /// <returns>The sorted ERAServiceAdjustment list</returns>
        public IEntityObjectList<ERAServiceAdjustment> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ERAServiceAdjustment> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAdjustment>();
            // The names are used in array order, and all of them share the one sort direction.
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Get a sorted list of ERAServiceAdjustment that is currently related
        /// to this ERAServiceAdjustment object.
        /// </summary>
        /// <param name="comparer">The ERAServiceAdjustment objectes comparer</param>
        /// <returns>A sorted list of ERAServiceAdjustment objectes</returns>
        public IEntityObjectList<ERAServiceAdjustment> GetSortedList(System.Collections.IComparer comparer) {
            IEntityObjectList<ERAServiceAdjustment> list = ObjectContext.EntityMapFactory.CreateEntityList<ERAServiceAdjustment>();
            // The comparer gets untyped objects, so it must accept ERAServiceAdjustment instances.
            base.CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Find all related ERAServiceAdjustment objectes with the provided qualifier. The property
        /// names and values are provided as arguments in the MS SQL syntax that is consider
        /// the native syntax in the database.
        /// <p>
        /// The format of the Qualifier string is
        /// <p><b>Property1 = String.Format('%1')</b></p>
        /// <p>Where Property1 is the actual name of the property to match (eg. CustomerName = '%1').
        /// Multiple property name/values can also be specified. Valid operators are: >, <, =, LIKE,
        /// NOT, IN, AND and OR. See the Neo.Core.Qualifier help for more information about available
        /// operators.
        /// <p>
        /// Ex: String.Format("CustomerName = '%1' AND Country = '%2'", 'Example Corp',
        /// 'USA') => "CustomerName = 'Example Corp' AND Country = 'USA'".
        /// </p>
        /// <p>
        /// Ex: String.Format("CustomerName = ''") => "CustomerName = ''" (which means that the
        /// value is empty).
        /// </p>
        /// <p><Note>Values of type char are not quoted and dates are not transformed, caller is responsible for this.</Note></p>
        /// <p>Please see Neo.Core Reference for more documentation and samples.</p>
        /// </summary>
        /// <param name="qualifierFormat">The Qualifier format string</param>
        /// <param name="parameters">Dynamic parameter list of primary key values</param>
        /// <returns>A list of ERAServiceAdjustment objectes that matches the qualifier</returns>
        public new IEntityObjectList<ERAServiceAdjustment> Find(string qualifierFormat, params object[] parameters) {
            // Hides the base Find only to give a typed result; the cast relies on the base
            // returning an IEntityObjectList of ERAServiceAdjustment.
            return ((IEntityObjectList<ERAServiceAdjustment>)(base.Find(qualifierFormat, parameters)));
        }
    }
}
