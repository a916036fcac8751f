/*
 * Row-backed entity for ViewERAStatusCode, together with a relation class and a factory class
 * shaped like the service-amount-qualifier ones. The typed properties read values through
 * GetRowValue. The nullable variants and IsDBNullValue test the raw cell for DBNull inside a read
 * lock taken from Context.EntityObjectLock, keyed by the map's table name. GetProperty turns
 * DBNull cells into null for callers that look columns up by name, and passes unknown names to the
 * base class. Every property is get-only.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewERAStatusCodeBase : EntityObject<ViewERAStatusCode> {

        /// <summary>
        /// The row and context go to the EntityObject base, which the property getters then read
        /// from.
        /// </summary>
        public ViewERAStatusCodeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
            bool createNoWarning = IsCreated;
        }

        #region Properties
        /// <summary>
        /// Non-nullable getters; GetProperty and the *Null properties test for DBNull before they
        /// call these.
        /// </summary>
        public virtual System.Guid ERACodeUid { get { return GetRowValue<System.Guid>("ERACodeUid"); } }
        public virtual string ExternalID { get { return GetRowValue<string>("ExternalID"); } }
        public virtual string Code { get { return GetRowValue<string>("Code"); } }
        public virtual string Type { get { return GetRowValue<string>("Type"); } }
        public virtual string Description { get { return GetRowValue<string>("Description"); } }
        public virtual string Notes { get { return GetRowValue<string>("Notes"); } }
        public virtual bool Inactive { get { return GetRowValue<bool>("Inactive"); } }
        /// <summary>
        /// Reads the raw cell under the table's read lock. An empty cell gives null, and otherwise
        /// the value comes from Inactive, so a stored true gives true.
        /// </summary>
        public virtual bool? InactiveNull { get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object __value;
					__value = Row["Inactive"];
					if (__value == DBNull.Value) {
						return (bool?) null;
					}
					return Inactive;
				}); } }
        public virtual short UserDefined { get { return GetRowValue<short>("UserDefined"); } }
        /// <summary>
        /// Follows the same pattern for UserDefined: an empty cell gives null and a stored 5 gives
        /// 5.
        /// </summary>
        public virtual short? UserDefinedNull { get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object __value;
					__value = Row["UserDefined"];
					if (__value == DBNull.Value) {
						return (short?) null;
					}
					return UserDefined;
				}); } }
        #endregion

        #region Services
        /// <summary>
        /// Compares the named cell with DBNull under the read lock; names outside the eight columns
        /// return false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName) {
					case "ERACodeUid": return Row["ERACodeUid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "Code": return Row["Code"] == DBNull.Value;
					case "Type": return Row["Type"] == DBNull.Value;
					case "Description": return Row["Description"] == DBNull.Value;
					case "Notes": return Row["Notes"] == DBNull.Value;
					case "Inactive": return Row["Inactive"] == DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == DBNull.Value;
				}
				return false;
			});
        }

        /// <summary>
        /// Reports true for every instance, whatever the row holds.
        /// </summary>
        public override bool IsComplete {
            get  {
                return true;
            }
        }

        /// <summary>
        /// Returns each column value boxed, for access by name. The text, flag and number columns
        /// give null when the cell is DBNull, while ERACodeUid is returned without that check.
        /// </summary>
        public override object GetProperty(string propName) {
            switch(propName) {
                case "ERACodeUid":
                    return ERACodeUid;
                case "ExternalID":
                    if (Row["ExternalID"] == DBNull.Value) {
                        return null;
                    } else {
                        return ExternalID;
                    }
                case "Code":
                    if (Row["Code"] == DBNull.Value) {
                        return null;
                    } else {
                        return Code;
                    }
                case "Type":
                    if (Row["Type"] == DBNull.Value) {
                        return null;
                    } else {
                        return Type;
                    }
                case "Description":
                    if (Row["Description"] == DBNull.Value) {
                        return null;
                    } else {
                        return Description;
                    }
                case "Notes":
                    if (Row["Notes"] == DBNull.Value) {
                        return null;
                    } else {
                        return Notes;
                    }
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value) {
                        return null;
                    } else {
                        return Inactive;
                    }
                case "UserDefined":
                    if (Row["UserDefined"] == DBNull.Value) {
                        return null;
                    } else {
                        return UserDefined;
                    }
            }
            // Names that match none of the eight columns go to the base implementation.
            return base.GetProperty(propName);
        }

        #endregion
    }

    /// <summary>
    /// Typed relation for ViewERAStatusCode; each list method fills a new list from the context's
    /// EntityMapFactory and makes it read-only or sorts it.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewERAStatusCodeRelation : ObjectRelationBase<ViewERAStatusCode> {
        public ViewERAStatusCodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

        public ViewERAStatusCodeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        public IEntityObjectList<ViewERAStatusCode> GetReadOnlyList() {
            IEntityObjectList<ViewERAStatusCode> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAStatusCode>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        /// <summary>
        /// Sorts by a single property; the two overloads below take several property names or an
        /// IComparer.
        /// </summary>
        public new IEntityObjectList<ViewERAStatusCode> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ViewERAStatusCode> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAStatusCode>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        public new IEntityObjectList<ViewERAStatusCode> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ViewERAStatusCode> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAStatusCode>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        public new IEntityObjectList<ViewERAStatusCode> GetSortedList(IComparer comparer) {
            IEntityObjectList<ViewERAStatusCode> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewERAStatusCode>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }

        /// <summary>
        /// Casts the base result, throwing InvalidCastException if it is a different list type.
        /// </summary>
        public new IEntityObjectList<ViewERAStatusCode> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<ViewERAStatusCode>) base.Find(qualifierFormat, parameters);
        }
    }

    /// <summary>
    /// Factory whose `new` members hide the base lookups so that they return ViewERAStatusCode and
    /// its typed list.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewERAStatusCodeFactory : ObjectFactoryView<ViewERAStatusCode> {
            public ViewERAStatusCodeFactory(ObjectContext context) : base(context) {}

            /// <summary>
            /// Calls base.ReloadObject with the Guid key.
            /// </summary>
            public new ViewERAStatusCode ReplaceObject(System.Guid arg0) {
                return base.ReloadObject(arg0);
            }

            public new ViewERAStatusCode FindObject(System.Guid arg0) {
                return base.FindObject(arg0);
            }

            public new IEntityObjectList<ViewERAStatusCode> Find(Qualifier q) {
                return base.Find(q);
            }

            /// <summary>
            /// Formats the string and parameters into a Qualifier first, then runs the same
            /// base.Find as the Qualifier overload.
            /// </summary>
            public new IEntityObjectList<ViewERAStatusCode> Find(string qualifierFormat, params object[] parameters) {
                Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
                return base.Find(qual);
            }

            /// <summary>
            /// Runs the named stored procedure through FindStoredProcedure and casts the result to
            /// the typed list.
            /// </summary>
            public IEntityObjectList<ViewERAStatusCode> FetchEntityList(string sSPName, params object[] args) {
                return (IEntityObjectList<ViewERAStatusCode>) base.FindStoredProcedure(sSPName, args);
            }

            public new IEntityObjectList<ViewERAStatusCode> FindAllObjects() {
                return base.FindAllObjects();
            }

            /// <summary>
            /// Goes through Context.ReplaceEntityList instead of the factory base.
            /// </summary>
            public new IEntityObjectList<ViewERAStatusCode> ReplaceEntityList(string sSPName, params object[] args) {
                return (IEntityObjectList<ViewERAStatusCode>) Context.ReplaceEntityList(sSPName, args);
            }
    }
}
