/*
 * Exposes one read-only row of the ViewFindPatientObservationItem view as an entity, along with a
 * relation wrapper and a factory that return typed lists of it. The entity reads each column from
 * its DataRow through GetRowValue. GraphByDefaultNull, IsDBNullValue and GetProperty also inspect
 * the raw row, so a DBNull column can be reported as null. The relation and factory delegate to
 * their generic bases and cast the results to the typed list interface.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Every property is a getter over the row, so values cannot be set through this class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindPatientObservationItemBase : EntityObject<ViewFindPatientObservationItem> {

		public virtual System.Guid Uid {
			get {
				return GetRowValue<System.Guid>("Uid", false);
			} 
		}

		public virtual System.Guid LOINCUid {
			get {
				return GetRowValue<System.Guid>("LOINCUid", false);
			} 
		}

		public virtual String Name {
			get {
				return GetRowValue<String>("Name", true);
			} 
		}

		public virtual System.Guid PatientUid {
			get {
				return GetRowValue<System.Guid>("PatientUid", false);
			} 
		}

		public virtual String Type {
			get {
				return GetRowValue<String>("Type", true);
			} 
		}

		public virtual Boolean GraphByDefault {
			get {
				return GetRowValue<Boolean>("GraphByDefault", false);
			} 
		}

		/// <summary>
		/// Reads the raw column under the context's read lock and returns null for DBNull,
		/// otherwise the typed GraphByDefault value. Use it when an unset flag must be told apart
		/// from false.
		/// </summary>
		public virtual Boolean? GraphByDefaultNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName, () => {
					object v = Row["GraphByDefault"];
					if (v == DBNull.Value) {
						return null;
					}
					return GraphByDefault;
				});
			} 
		}

		public virtual String SortTag {
			get {
				return GetRowValue<String>("SortTag", true);
			} 
		}
		
		public ViewFindPatientObservationItemBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {
			if (!IsCreated) {
			;
			}
		}
		
		/// <summary>
		/// Runs under the read lock for this view's table; an unknown name returns false rather
		/// than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
				switch(propName) {
				case "Uid": {
					return (Row["Uid"] == DBNull.Value);
				}
				case "LOINCUid": {
					return (Row["LOINCUid"] == DBNull.Value);
				}
				case "Name": {
					return (Row["Name"] == DBNull.Value);
				}
				case "PatientUid": {
					return (Row["PatientUid"] == DBNull.Value);
				}
				case "Type": {
					return (Row["Type"] == DBNull.Value);
				}
				case "GraphByDefault": {
					return (Row["GraphByDefault"] == DBNull.Value);
				}
				case "SortTag": {
					return (Row["SortTag"] == DBNull.Value);
				}
				default:
					return false;
				}
			});
		}

		/// <summary>
		/// Tests only Name, Type and SortTag, so a row with a null Uid, PatientUid or
		/// GraphByDefault can still count as complete.
		/// </summary>
		public override bool IsComplete {
			get {
				return ((Row["Name"] != DBNull.Value) && 
				(Row["Type"] != DBNull.Value) && 
				(Row["SortTag"] != DBNull.Value));
			}
		}

		/// <summary>
		/// Uid, LOINCUid and PatientUid come straight from their getters with no DBNull check. The
		/// other columns map DBNull to null, and unknown names go to the base.
		/// </summary>
		public override object GetProperty(string propName) {
			switch (propName) {
			case "Uid": {
				return (Uid);
			}
			case "LOINCUid": {
				return (LOINCUid);
			}
			case "Name": {
				return (Row["Name"] == DBNull.Value ? null : (object)Name);
			}
			case "PatientUid": {
				return (PatientUid);
			}
			case "Type": {
				return (Row["Type"] == DBNull.Value ? null : (object)Type);
			}
			case "GraphByDefault": {
				return (Row["GraphByDefault"] == DBNull.Value ? null : (object)GraphByDefault);
			}
			case "SortTag": {
				return (Row["SortTag"] == DBNull.Value ? null : (object)SortTag);
			}
			default:
				return base.GetProperty(propName);
			}
		}

	}

    /// <summary>
    /// Each helper fills a new list obtained from the context's EntityMapFactory, so a returned
    /// list is never shared between calls.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindPatientObservationItemRelation : ObjectRelationBase<ViewFindPatientObservationItem> {
		

		public ViewFindPatientObservationItemRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo,aRelation) {}
		
		public ViewFindPatientObservationItemRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<ViewFindPatientObservationItem> GetReadOnlyList() {
			IEntityObjectList<ViewFindPatientObservationItem> results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatientObservationItem>();
			CopyToListAndMakeReadOnly(results);
			return results;
		}

		public IEntityObjectList<ViewFindPatientObservationItem> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ViewFindPatientObservationItem> results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatientObservationItem>();
			CopyToListAndSort(results, propName, dir);
			return results;
		}

		public IEntityObjectList<ViewFindPatientObservationItem> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ViewFindPatientObservationItem> results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatientObservationItem>();
			CopyToListAndSort(results, propertyNames, dir);
			return results;
		}

		public IEntityObjectList<ViewFindPatientObservationItem> GetSortedList(IComparer comparer) {
			IEntityObjectList<ViewFindPatientObservationItem> results = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindPatientObservationItem>();
			CopyToListAndSort(results, comparer);
			return results;
		}

		public IEntityObjectList<ViewFindPatientObservationItem> Find(string qualifierFormat, params object[] parameters) { 
		return (IEntityObjectList<ViewFindPatientObservationItem>)(base.Find(qualifierFormat,parameters));
		}

    }


    /// <summary>
    /// Finds items by a single Guid key, by qualifiers or by stored procedures, delegating each
    /// lookup to ObjectFactoryView.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFindPatientObservationItemFactory : ObjectFactoryView<ViewFindPatientObservationItem> {
		
		public ViewFindPatientObservationItemFactory(ObjectContext context) : base(context) {}
		
		/// <summary>
		/// Calls ReloadObject for the given key.
		/// </summary>
		public ViewFindPatientObservationItem ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(arg0 );
		}

		public ViewFindPatientObservationItem FindObject(System.Guid arg0) {
		    return (base.FindObject(arg0 ));
		}

		public IEntityObjectList<ViewFindPatientObservationItem> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Formats the Qualifier first, then searches exactly as Find(Qualifier) does.
		/// </summary>
		public IEntityObjectList<ViewFindPatientObservationItem> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewFindPatientObservationItem> FetchEntityList(string sSPName, params object[] args) { 
			return (IEntityObjectList<ViewFindPatientObservationItem>)(base.FindStoredProcedure(sSPName,args));
		}

		public IEntityObjectList<ViewFindPatientObservationItem> FindAllObjects() {
			return (IEntityObjectList<ViewFindPatientObservationItem>)(base.FindAllObjects());
		}

        /// <summary>
        /// Goes through the context rather than through the factory base.
        /// </summary>
        public IEntityObjectList<ViewFindPatientObservationItem> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<ViewFindPatientObservationItem>)(base.Context.ReplaceEntityList(sSPName, args));
		}

	}

}
