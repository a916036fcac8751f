/*
 * Maps one row of a dominant-hand lookup table onto typed properties of an entity object whose
 * DataRow belongs to an ObjectContext. The constructor fills defaults for newly created rows and
 * sets up a person relation. Typed getters and setters read and write the row's columns.
 * IsDBNullValue, GetProperty and SetProperty give access by property name and also handle database
 * nulls. Direct row writes in this class run inside the context's write lock keyed by the table
 * name, IsDBNullValue reads under the matching read lock, and LastModifiedDate is kept in UTC in
 * the row but shown in local time.
 */
namespace cyviRix.Prm.BusinessObject {
    using Neo.Framework;
    using System.Data;
    using Neo.Core;
    using System;
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListDominantHandBase : EntityObject<ListDominantHand> {
        
        /// <summary>
        /// Relation to person objects, built in the constructor for both created and loaded rows
        /// and exposed through the read-only PersonDominantHand property.
        /// </summary>
        private readonly PersonRelation _PersonDominantHand;
        
        public ListDominantHandBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            // Defaults apply only to rows created in memory, not to rows loaded from the database.
            if (IsCreated) {
                // initialize the DataRow with any database defaults here
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=>{
													
									if (Row["DominantHandUid"] == System.DBNull.Value) {
										// A fresh key is generated for each new row, so two
										// objects created one after another get different
										// DominantHandUid values.
										Row["DominantHandUid"] = Guid.NewGuid();
									}
									
									if (Row["Inactive"] == System.DBNull.Value) {
										Row["Inactive"] = false;
									}
									
									if (Row["LastModifiedDate"] == System.DBNull.Value) {
										// Stored as UTC, matching the LastModifiedDate setter,
										// which converts to universal time before writing.
										Row["LastModifiedDate"] = DateTime.UtcNow;
									}
									
									if (Row["UserDefined"] == System.DBNull.Value) {
										Row["UserDefined"] = 1;
									}
									});
                
            }

            // Rule.None is passed as both the update rule and the delete rule of the relation.
            _PersonDominantHand = new PersonRelation(this, "PersonDominantHand", Rule.None, Rule.None);
            // The relation is registered under the same name used for the entity map lookup, so
            // both strings must match the map entry.
            AddRelation("PersonDominantHand", EntityMap.GetRelationInfo("PersonDominantHand"), _PersonDominantHand);
        }
        
        public virtual Guid DominantHandUid {
            get {
                return this.GetRowValue<Guid>("DominantHandUid", false);
            }
            set {
                this.SetRowValue("DominantHandUid", value, true);
            }
        }
        
        public virtual string ExternalID {
            get {
                return this.GetRowValue<string>("ExternalID", false);
            }
            set {
                this.SetRowValue("ExternalID", value, false);
            }
        }
        
        public virtual bool Inactive {
            get {
                return this.GetRowValue<bool>("Inactive", true);
            }
            set {
                this.SetRowValue("Inactive", value, true);
            }
        }
        
        public virtual string Name {
            get {
                return this.GetRowValue<string>("Name", true);
            }
            set {
                this.SetRowValue("Name", value, true);
            }
        }
        
        public virtual string Notes {
            get {
                return this.GetRowValue<string>("Notes", false);
            }
            set {
                this.SetRowValue("Notes", value, false);
            }
        }
        
        public virtual Guid LastModifiedByUid {
            get {
                return this.GetRowValue<Guid>("LastModifiedByUid", false);
            }
            set {
                this.SetRowValue("LastModifiedByUid", value, false);
            }
        }
        
        public virtual DateTime LastModifiedDate {
            get {
                // The row holds UTC and MinValue is returned untouched so it stays usable as an
                // empty marker; for example, a stored 10:00 UTC read on a machine at UTC+2 returns
                // 12:00.
                DateTime val = this.GetRowValue<DateTime>("LastModifiedDate", true);
                if (val == System.DateTime.MinValue) {
                    return val;
                }
                return val.ToLocalTime();
            }
            set {
                DateTime aDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // A value of Kind Local or Unspecified is treated as local time and shifted to
                // UTC, so 12:00 at UTC+2 is stored as 10:00; a value already of Kind Utc is stored
                // unchanged, and MinValue is stored as is.
                this.SetRowValue("LastModifiedDate", (aDateTime == DateTime.MinValue ? aDateTime : aDateTime.ToUniversalTime()), true);
            }
        }
        
        public virtual short UserDefined {
            get {
                return this.GetRowValue<short>("UserDefined", true);
            }
            set {
                this.SetRowValue("UserDefined", value, true);
            }
        }
        
        public PersonRelation PersonDominantHand {
            get {
                return _PersonDominantHand;
            }
        }
        
        public override bool IsDBNullValue(string propName) {
			// Checks the raw row under the read lock rather than going through the typed getters.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=>{
				switch (propName) {
					case "DominantHandUid" : {
												return Row["DominantHandUid"] == System.DBNull.Value;
											}
					case "ExternalID" : {
												return Row["ExternalID"] == System.DBNull.Value;
											}
					case "Inactive" : {
												return Row["Inactive"] == System.DBNull.Value;
											}
					case "Name" : {
												return Row["Name"] == System.DBNull.Value;
											}
					case "Notes" : {
												return Row["Notes"] == System.DBNull.Value;
											}
					case "LastModifiedByUid" : {
												return Row["LastModifiedByUid"] == System.DBNull.Value;
											}
					case "LastModifiedDate" : {
												return Row["LastModifiedDate"] == System.DBNull.Value;
											}
					case "UserDefined" : {
												return Row["UserDefined"] == System.DBNull.Value;
											}
					}
					// Any name not listed, including a mistyped one, reports false instead of
					// being passed to the base class.
					return false;
			});
        }
        
        /// <summary>
        /// Only DominantHandUid, Inactive, Name and UserDefined must be non-null, while ExternalID,
        /// Notes, LastModifiedByUid and LastModifiedDate may stay DBNull; a newly created row
        /// already has three of the four required columns filled by the constructor, so Name alone
        /// decides whether it is complete.
        /// </summary>
        public override bool IsComplete {
            get {
                return (
                    (Row["DominantHandUid"] != DBNull.Value) && 
                    (Row["Inactive"] != DBNull.Value) && 
                    (Row["Name"] != DBNull.Value) && 
                    (Row["UserDefined"] != DBNull.Value));
            }
        }
        
        /// <summary>
        /// Columns that can hold DBNull return null in that case instead of calling the typed
        /// getter; names not handled here go to base.GetProperty.
        /// </summary>
        public override object GetProperty(string propName) {
            switch (propName) {
                // The two Guid columns have no DBNull check here and go straight to their typed
                // getters.
                case "DominantHandUid" : {
                                                return DominantHandUid;
                                            }
                case "ExternalID" : {
                                                if (Row["ExternalID"] == System.DBNull.Value) {
                                                    return null;
                                                }
                                                return ExternalID;
                                            }
                case "Inactive" : {
                                                if (Row["Inactive"] == System.DBNull.Value) {
                                                    return null;
                                                }
                                                return Inactive;
                                            }
                case "Name" : {
                                                if (Row["Name"] == System.DBNull.Value) {
                                                    return null;
                                                }
                                                return Name;
                                            }
                case "Notes" : {
                                                if (Row["Notes"] == System.DBNull.Value) {
                                                    return null;
                                                }
                                                return Notes;
                                            }
                case "LastModifiedByUid" : {
                                                return LastModifiedByUid;
                                            }
                case "LastModifiedDate" : {
                                                if (Row["LastModifiedDate"] == System.DBNull.Value) {
                                                    return null;
                                                }
                                                return LastModifiedDate;
                                            }
                case "UserDefined" : {
                                                if (Row["UserDefined"] == System.DBNull.Value) {
                                                    return null;
                                                }
                                                return UserDefined;
                                            }
            }
            return base.GetProperty(propName);
        }
        
        /// <summary>
        /// A null value is handled in two ways: for the Guid columns it becomes Guid.Empty, and for
        /// every other column DBNull is written straight into the row under the write lock,
        /// bypassing the typed setter. A non-null value is converted with Convert.ChangeType and
        /// passed to the typed setter.
        /// </summary>
        public override void SetProperty(string propName, object value) {
            switch (propName) {
                case "DominantHandUid" : {
                                                // A null value becomes Guid.Empty, so the column is
                                                // set to the empty Guid rather than to DBNull.
                                                DominantHandUid = (Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(Guid));
                                                break;
                                            }
                case "ExternalID" : {
                                                
                        if (value == null) {
                            // DBNull is written straight into the row under the write lock,
                            // bypassing the ExternalID setter.
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
								object eval = Row["ExternalID"] = System.DBNull.Value; return eval;
							});
                        }
                        else {
                        
                                                // A non-string value is converted with
                                                // Convert.ChangeType; for example, the integer 42
                                                // becomes "42".
                                                ExternalID = (string)Convert.ChangeType(value, typeof(string));
                                            }
                        break;
                    }
                case "Inactive" : {
                                                
                        if (value == null) {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
								object eval = Row["Inactive"] = System.DBNull.Value; return eval;
							});
                        }
                        else {
                        
                                                // Convert.ChangeType accepts values such as the
                                                // string "true" or the integer 1, and both yield
                                                // true.
                                                Inactive = (bool)Convert.ChangeType(value, typeof(bool));
                                            }
                        break;
                    }
                case "Name" : {
                                                
                        if (value == null) {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
								object eval = Row["Name"] = System.DBNull.Value; return eval;
							});
                        }
                        else {
                        
                                                Name = (string)Convert.ChangeType(value, typeof(string));
                                            }
                        break;
                    }
                case "Notes" : {
                                                
                        if (value == null) {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
								object eval = Row["Notes"] = System.DBNull.Value; return eval;
							});
                        }
                        else {
                        
                                                Notes = (string)Convert.ChangeType(value, typeof(string));
                                            }
                        break;
                    }
                case "LastModifiedByUid" : {
                                                // Like DominantHandUid, a null value becomes
                                                // Guid.Empty rather than DBNull.
                                                LastModifiedByUid = (Guid)Convert.ChangeType(((value == null) ? System.Guid.Empty : value), typeof(Guid));
                                                break;
                                            }
                case "LastModifiedDate" : {
                                                
                        if (value == null) {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
								object eval = Row["LastModifiedDate"] = System.DBNull.Value; return eval;
							});
                        }
                        else {
                        
                                                // The converted value goes through the
                                                // LastModifiedDate setter, so it is turned into UTC
                                                // before it is stored.
                                                LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                                            }
                        break;
                    }
                case "UserDefined" : {
                                                
                        if (value == null) {
                            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
								object eval = Row["UserDefined"] = System.DBNull.Value; return eval;
							});
                        }
                        else {
                        
                                                // For example, "3" or 3L becomes the short value 3,
                                                // while a value outside the short range, such as
                                                // 40000, makes Convert.ChangeType throw an
                                                // OverflowException.
                                                UserDefined = (short)Convert.ChangeType(value, typeof(short));
                                            }
                        break;
                    }
                default : {
                    // Names that are not columns of this entity are passed on to the base class.
                    base.SetProperty(propName, value);
                    break;
                }
            }
        }
    }
}
