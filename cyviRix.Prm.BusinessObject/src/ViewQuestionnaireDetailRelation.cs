/*
 * Provides typed access to ViewQuestionnaireDetail entities through two wrappers over Neo base
 * classes, a relation bound to an owning entity and a factory bound to an ObjectContext. The
 * relation's list methods each build a new, empty typed list from the context's EntityMapFactory,
 * fill it through a base copy helper and return it. The factory turns Guid keys, qualifier strings
 * and stored procedure names into calls on its base class or its context and casts the results
 * back to the ViewQuestionnaireDetail types.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using System.ComponentModel.Design.Serialization;
    using System.Collections;
    using System.Collections.Generic;
    using Neo.Framework;
    using Neo.Core;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The attribute keeps both classes out of code coverage measurement.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewQuestionnaireDetailRelation : ObjectRelationBase<ViewQuestionnaireDetail> {
        
        public ViewQuestionnaireDetailRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation) {
        }
        
        /// <summary>
        /// The update and delete rules are passed straight to the base constructor, which decides
        /// how they are applied.
        /// </summary>
        public ViewQuestionnaireDetailRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule) {
        }
        
        /// <summary>
        /// Returns a separate list rather than the relation itself, so each call yields a new list
        /// instance filled by CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<ViewQuestionnaireDetail> GetReadOnlyList() {
            IEntityObjectList<ViewQuestionnaireDetail> newList = ((IEntityObjectList<ViewQuestionnaireDetail>)(ObjectContext.EntityMapFactory.CreateEntityList<ViewQuestionnaireDetail>()));
            this.CopyToListAndMakeReadOnly(newList);
            return newList;
        }
        
        public IEntityObjectList<ViewQuestionnaireDetail> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ViewQuestionnaireDetail> newList = ((IEntityObjectList<ViewQuestionnaireDetail>)(ObjectContext.EntityMapFactory.CreateEntityList<ViewQuestionnaireDetail>()));
            this.CopyToListAndSort(newList, propName, dir);
            return newList;
        }
        
        /// <summary>
        /// Same pattern as the single-property overload, but the names array is passed unchanged to
        /// the base sort helper.
        /// </summary>
        public IEntityObjectList<ViewQuestionnaireDetail> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ViewQuestionnaireDetail> newList = ((IEntityObjectList<ViewQuestionnaireDetail>)(ObjectContext.EntityMapFactory.CreateEntityList<ViewQuestionnaireDetail>()));
            this.CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }
        
        public IEntityObjectList<ViewQuestionnaireDetail> GetSortedList(System.Collections.IComparer comparer) {
            IEntityObjectList<ViewQuestionnaireDetail> newList = ((IEntityObjectList<ViewQuestionnaireDetail>)(ObjectContext.EntityMapFactory.CreateEntityList<ViewQuestionnaireDetail>()));
            this.CopyToListAndSort(newList, comparer);
            return newList;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the base Find returns a list that is not an
        /// IEntityObjectList of ViewQuestionnaireDetail.
        /// </summary>
        public IEntityObjectList<ViewQuestionnaireDetail> Find(string qualifierFormat, params object[] parameters) {
            return ((IEntityObjectList<ViewQuestionnaireDetail>)(base.Find(qualifierFormat, parameters)));
        }
    }
    
    [ExcludeFromCodeCoverage()]
    public class ViewQuestionnaireDetailFactory : ObjectFactoryView<ViewQuestionnaireDetail> {
        
        /// <summary>
        /// Initializes a new instance of the ViewQuestionnaireDetailFactory class with the specified arguments.
        /// </summary>
        /// <param name="context">The context for the factory</param>
        public ViewQuestionnaireDetailFactory(ObjectContext context) : 
                base(context) {
        }
        
        /// <summary>
        /// The single Guid is wrapped in a one-element key array, because the base ReloadObject
        /// takes its key values as object[].
        /// </summary>
        public ViewQuestionnaireDetail ReplaceObject(System.Guid arg0) {
            return (ViewQuestionnaireDetail)(ReloadObject(new object[] {
                        arg0}));
        }
        
        /// <summary>
        /// The inner call passes object[] rather than Guid, so overload resolution picks the base
        /// FindObject(object[]) and this method does not call itself.
        /// </summary>
        public ViewQuestionnaireDetail FindObject(System.Guid arg0) {
            return ((ViewQuestionnaireDetail)(FindObject(new object[] {
                        arg0})));
        }
        
        public IEntityObjectList<ViewQuestionnaireDetail> Find(Qualifier q) {
            return base.Find(q);
        }
        
        public IEntityObjectList<ViewQuestionnaireDetail> Find(string qualifierFormat, params object[] parameters) {
            // The format string and parameters become a Qualifier first, then go through
            // Find(Qualifier) so both Find overloads share one query path.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return ((IEntityObjectList<ViewQuestionnaireDetail>)(this.Find(q)));
        }
        
        /// <summary>
        /// Runs the named stored procedure with args through the factory's base
        /// FindStoredProcedure.
        /// </summary>
        public IEntityObjectList<ViewQuestionnaireDetail> FetchEntityList(string sSPName, params object[] args) {
            return ((IEntityObjectList<ViewQuestionnaireDetail>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        public IEntityObjectList<ViewQuestionnaireDetail> FindAllObjects() {
            return ((IEntityObjectList<ViewQuestionnaireDetail>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// Unlike FetchEntityList, this goes through the shared Context's ReplaceEntityList rather
        /// than a factory base method.
        /// </summary>
        public IEntityObjectList<ViewQuestionnaireDetail> ReplaceEntityList(string sSPName, params object[] args) {
            return ((IEntityObjectList<ViewQuestionnaireDetail>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
    }
}
