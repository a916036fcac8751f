/*
 * Wraps one data row of a UI control list table as an entity object, and adds a relation
 * collection type and a factory for it. ListUIControlBase reads and writes columns through
 * GetRowValue and SetRowValue. When the object is newly created, it fills defaults for the key and
 * a few columns inside a write lock on the entity's table. It then registers three child relations
 * and a UIControlType parent relation. GetProperty and SetProperty dispatch on the column-name
 * string: DBNull becomes null on reads, and null becomes DBNull on writes, except for the three
 * Guid columns, where null becomes Guid.Empty. ListUIControlRelation copies related entities into
 * new read-only or sorted lists, and ListUIControlFactory wraps single Guid keys in object arrays
 * and formats qualifier strings before calling its table-factory base.
 */
#region using
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
#endregion


namespace cyviRix
{
    namespace Prm
    {
        namespace BusinessObject
        {

			/// <summary>
			/// Each constant below is used both as the DataRow column key and as the propName
			/// matched in IsDBNullValue, GetProperty and SetProperty, so changing one value changes
			/// the column accessed and the name callers must pass; the code refers to them through
			/// ListUIControl.
			/// </summary>
			[ExcludeFromCodeCoverage]
            public class ListUIControlBase : EntityObject<ListUIControl>
            {
                #region Column names

                /// <summary>
                /// Key column: the constructor fills it with a fresh Guid for new rows, and the
                /// factory's CreateObject, ReplaceObject and FindObject take a value of this column
                /// as their only key.
                /// </summary>
                public const string UIControlUidField = "UIControlUid";
                public const string ExternalIDField = "ExternalID";
                public const string InactiveField = "Inactive";
                public const string NameField = "Name";
                public const string UIControlTypeUidField = "UIControlTypeUid";
                public const string DisplayNameField = "DisplayName";
                public const string AQNField = "AQN";
                public const string ConfigurationAQNField = "ConfigurationAQN";
                public const string ContentSourceFieldsAQNField = "ContentSourceFieldsAQN";
                public const string UserDefinedField = "UserDefined";
                public const string NotesField = "Notes";
                public const string LicenseCodeField = "LicenseCode";
                public const string LastModifiedByUidField = "LastModifiedByUid";
                public const string LastModifiedDateField = "LastModifiedDate";

                #endregion

                #region Constructor

                /// <summary>
                /// Relation fields are assigned once in the constructor, right before being
                /// registered with AddRelation, and are handed out unchanged by the matching
                /// read-only properties further down.
                /// </summary>
                readonly ListDiagnosisCategoryRelation _ListDiagnosisCategoryUIControl;

                readonly ListFormLayoutRelation _ListFormLayoutUIControl;

                readonly ListProcedureCategoryRelation _ListProcedureCategoryUIControl;

                /// <summary>
                /// Constructor implementation for ListUIControlBase
                /// </summary>
                /// <param name="aRow">DataRow for this new object</param>
                /// <param name="aContext">Context for this object</param>
                public ListUIControlBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
                {
                    #region Post Constructor Logic


                    //initialize pk and default columns, unless already provided
                    if (IsCreated) 
					{
						// Runs only for newly created objects, so loaded rows keep their stored
						// values; the write lock is keyed by the entity's table name, and each
						// check only fills a column still holding DBNull, so values already set on
						// the row are kept.
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
						{
							if (Row[ListUIControl.UIControlUidField] == DBNull.Value)
							{
								// A new random Guid becomes the key, so a created object has a
								// UIControlUid before anything else is set.
								Row[ListUIControl.UIControlUidField] = Guid.NewGuid();
							}
							if (Row[ListUIControl.InactiveField] == DBNull.Value)
							{
								// New rows start as not inactive; together with the key and
								// UserDefined this fills three of the six columns IsComplete
								// requires.
								Row[ListUIControl.InactiveField] = false;
							}
							if (Row[ListUIControl.UserDefinedField] == DBNull.Value)
							{
								// UserDefined is an Int16 column, so the default is the number 1,
								// not a boolean.
								Row[ListUIControl.UserDefinedField] = 1;
							}
							if (Row[ListUIControl.LastModifiedDateField] == DBNull.Value)
							{
								// Stored in UTC; the LastModifiedDate getter converts it to local
								// time when read.
								Row[ListUIControl.LastModifiedDateField] = DateTime.UtcNow;
							}
						});
					}


					///////////////////////////////////////////////////
					// Initialize all relation objects
					///////////////////////////////////////////////////
					_ListDiagnosisCategoryUIControl = new ListDiagnosisCategoryRelation(this, "ListDiagnosisCategoryUIControl", Rule.None, Rule.None);
					// The same relation name is passed to the relation constructor, to
					// EntityMap.GetRelationInfo and to AddRelation, so all three strings must
					// match the name in the entity map.
					AddRelation("ListDiagnosisCategoryUIControl", EntityMap.GetRelationInfo("ListDiagnosisCategoryUIControl"), _ListDiagnosisCategoryUIControl);
					_ListFormLayoutUIControl = new ListFormLayoutRelation(this, "ListFormLayoutUIControl", Rule.None, Rule.None);
					AddRelation("ListFormLayoutUIControl", EntityMap.GetRelationInfo("ListFormLayoutUIControl"), _ListFormLayoutUIControl);
					_ListProcedureCategoryUIControl = new ListProcedureCategoryRelation(this, "ListProcedureCategoryUIControl", Rule.None, Rule.None);
					AddRelation("ListProcedureCategoryUIControl", EntityMap.GetRelationInfo("ListProcedureCategoryUIControl"), _ListProcedureCategoryUIControl);


                    ///////////////////////////////////////////////////
                    // All new relation objects
                    ///////////////////////////////////////////////////
				AddRelation("UIControlType", EntityMap.GetRelationInfo("UIControlType"));

                    #endregion
                }

                #endregion

                #region ListUIControl Properties

                /// <summary>
                /// For UIControlUid and UIControlTypeUid, the getter passes false to GetRowValue
                /// while the setter passes true to SetRowValue; the other required columns pass
                /// true on both sides.
                /// </summary>
                public virtual System.Guid UIControlUid
                {
                    get
                    {
                        return GetRowValue<System.Guid>(ListUIControl.UIControlUidField, false);
                    }
                    set
                    {
                        SetRowValue(ListUIControl.UIControlUidField, value, true);
                    }
                }
                public virtual System.String ExternalID
                {
                    get
                    {
                        return GetRowValue<System.String>(ListUIControl.ExternalIDField, false);
                    }
                    set
                    {
                        SetRowValue(ListUIControl.ExternalIDField, value, false);
                    }
                }
                /// <summary>
                /// Required by IsComplete; new objects get false from the constructor.
                /// </summary>
                public virtual System.Boolean Inactive
                {
                    get
                    {
                        return GetRowValue<System.Boolean>(ListUIControl.InactiveField, true);
                    }
                    set
                    {
                        SetRowValue(ListUIControl.InactiveField, value, true);
                    }
                }
                /// <summary>
                /// Required by IsComplete and not defaulted by the constructor, so a new object
                /// stays incomplete until it is set.
                /// </summary>
                public virtual System.String Name
                {
                    get
                    {
                        return GetRowValue<System.String>(ListUIControl.NameField, true);
                    }
                    set
                    {
                        SetRowValue(ListUIControl.NameField, value, true);
                    }
                }
                /// <summary>
                /// Foreign key read by the UIControlType and UIControlTypePreferred getters; it is
                /// also written by their setters through SetRelatedObject.
                /// </summary>
                public virtual System.Guid UIControlTypeUid
                {
                    get
                    {
                        return GetRowValue<System.Guid>(ListUIControl.UIControlTypeUidField, false);
                    }
                    set
                    {
                        SetRowValue(ListUIControl.UIControlTypeUidField, value, true);
                    }
                }
                public virtual System.String DisplayName
                {
                    get
                    {
                        return GetRowValue<System.String>(ListUIControl.DisplayNameField, false);
                    }
                    set
                    {
                        SetRowValue(ListUIControl.DisplayNameField, value, false);
                    }
                }
                /// <summary>
                /// Required by IsComplete and, like Name, not filled in by the constructor.
                /// </summary>
                public virtual System.String AQN
                {
                    get
                    {
                        return GetRowValue<System.String>(ListUIControl.AQNField, true);
                    }
                    set
                    {
                        SetRowValue(ListUIControl.AQNField, value, true);
                    }
                }
                public virtual System.String ConfigurationAQN
                {
                    get
                    {
                        return GetRowValue<System.String>(ListUIControl.ConfigurationAQNField, false);
                    }
                    set
                    {
                        SetRowValue(ListUIControl.ConfigurationAQNField, value, false);
                    }
                }
                public virtual System.String ContentSourceFieldsAQN
                {
                    get
                    {
                        return GetRowValue<System.String>(ListUIControl.ContentSourceFieldsAQNField, false);
                    }
                    set
                    {
                        SetRowValue(ListUIControl.ContentSourceFieldsAQNField, value, false);
                    }
                }
                /// <summary>
                /// Required by IsComplete; the constructor defaults it to 1 for new rows.
                /// </summary>
                public virtual System.Int16 UserDefined
                {
                    get
                    {
                        return GetRowValue<System.Int16>(ListUIControl.UserDefinedField, true);
                    }
                    set
                    {
                        SetRowValue(ListUIControl.UserDefinedField, value, true);
                    }
                }
                public virtual System.String Notes
                {
                    get
                    {
                        return GetRowValue<System.String>(ListUIControl.NotesField, false);
                    }
                    set
                    {
                        SetRowValue(ListUIControl.NotesField, value, false);
                    }
                }
                public virtual System.String LicenseCode
                {
                    get
                    {
                        return GetRowValue<System.String>(ListUIControl.LicenseCodeField, false);
                    }
                    set
                    {
                        SetRowValue(ListUIControl.LicenseCodeField, value, false);
                    }
                }
                public virtual System.Guid LastModifiedByUid
                {
                    get
                    {
                        return GetRowValue<System.Guid>(ListUIControl.LastModifiedByUidField, false);
                    }
                    set
                    {
                        SetRowValue(ListUIControl.LastModifiedByUidField, value, false);
                    }
                }
                public virtual System.DateTime LastModifiedDate
                {
                    get
                    {
                        // The row holds UTC; ToLocalTime treats an unspecified kind as UTC, so a
                        // stored 12:00 reads back as 14:00 on a machine at UTC+2.
                        DateTime val = GetRowValue<System.DateTime>(ListUIControl.LastModifiedDateField, true);
						// DateTime.MinValue is passed through unconverted, so an unset date reads
						// back as exactly MinValue rather than a shifted value.
						return (val == DateTime.MinValue) ? val : val.ToLocalTime();
                    }
                    set
                    {
		                // Convert.ChangeType on a DateTime returns the same value, so val equals
		                // the value assigned.
		                DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                        // Local time is stored as UTC, so 14:00 set at UTC+2 is written as 12:00;
                        // MinValue is written unchanged to match the getter.
                        SetRowValue(ListUIControl.LastModifiedDateField, (val == DateTime.MinValue) ? val : val.ToUniversalTime(), true);
                    }
                }
                public virtual ListUIControlType UIControlType
                {
                    get
                    {
						// Do a read lock to query the fk value. 
						object id = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
							{
								return Row[ListUIControl.UIControlTypeUidField];
							}
						);

						// A DBNull foreign key means no related type, and the getter returns null
						// instead of calling GetRelatedObject.
						if(id != DBNull.Value)
						{
							// The lookup goes by the relation name "ListUIControlType" and the raw
							// key value read from the row.
							return (ListUIControlType)GetRelatedObject("ListUIControlType", id);
						}
						else
						{
							return null;
						}
                    }
                    set
                    {
						// Passes this row's foreign-key column name and the related type's key
						// column name, so SetRelatedObject can link the two rows.
						SetRelatedObject(value, ListUIControl.UIControlTypeUidField, ListUIControlType.UIControlTypeUidField);
                	}
                }
	            /// <summary>
	            /// This property is the same as <see cref="UIControlType"/> except it reads the related object directly from the context's table.
	            /// </summary>
                public virtual ListUIControlType UIControlTypePreferred
                {
                    get
                    {
						// Unlike UIControlType, both the foreign-key read and the lookup run
						// inside the read lock. The lookup goes straight to the context's table
						// with the Preferred load rule instead of through GetRelatedObject.
						return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
						{
							//get row fk value
							object id = Row[ListUIControl.UIControlTypeUidField];

							//if fk is not null retrieve obj
							if(id != DBNull.Value)
							{
								return this.Context.GetObjectFromTable<ListUIControlType>(id, ObjectContext.LoadRules.Preferred);
							}
							//else return null
							else
							{
								return null;
							}
						});
                    }
                    set
                    {
                		// Same as the UIControlType setter.
                		SetRelatedObject(value, ListUIControl.UIControlTypeUidField, ListUIControlType.UIControlTypeUidField);
                	}
                }

                /// <summary>
                /// The relation object is created once per entity, so every call returns the same
                /// instance rather than a snapshot.
                /// </summary>
                public ListDiagnosisCategoryRelation ListDiagnosisCategoryUIControl
                {
                    get
                    {
                        return _ListDiagnosisCategoryUIControl;
                    }
                }
                public ListFormLayoutRelation ListFormLayoutUIControl
                {
                    get
                    {
                        return _ListFormLayoutUIControl;
                    }
                }
                public ListProcedureCategoryRelation ListProcedureCategoryUIControl
                {
                    get
                    {
                        return _ListProcedureCategoryUIControl;
                    }
                }
                #endregion

                #region Property Handling

                /// <summary>
                /// IsDBNullValue returns true if the specified property on this entity is a dbnull value 
                /// </summary>
                /// <param name="propName">Property Name</param>
                /// <returns>bool value indicating null</returns>
                public override bool IsDBNullValue(string propName)
                {
					// The whole switch runs under the table's read lock. A name not listed here,
					// including "UIControlType", yields false rather than an error.
					return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, (() =>
                    {
                        switch (propName)
                        {
                            case ListUIControl.UIControlUidField:
                                return Row[ListUIControl.UIControlUidField] == DBNull.Value;
                            case ListUIControl.ExternalIDField:
                                return Row[ListUIControl.ExternalIDField] == DBNull.Value;
                            case ListUIControl.InactiveField:
                                return Row[ListUIControl.InactiveField] == DBNull.Value;
                            case ListUIControl.NameField:
                                return Row[ListUIControl.NameField] == DBNull.Value;
                            case ListUIControl.UIControlTypeUidField:
                                return Row[ListUIControl.UIControlTypeUidField] == DBNull.Value;
                            case ListUIControl.DisplayNameField:
                                return Row[ListUIControl.DisplayNameField] == DBNull.Value;
                            case ListUIControl.AQNField:
                                return Row[ListUIControl.AQNField] == DBNull.Value;
                            case ListUIControl.ConfigurationAQNField:
                                return Row[ListUIControl.ConfigurationAQNField] == DBNull.Value;
                            case ListUIControl.ContentSourceFieldsAQNField:
                                return Row[ListUIControl.ContentSourceFieldsAQNField] == DBNull.Value;
                            case ListUIControl.UserDefinedField:
                                return Row[ListUIControl.UserDefinedField] == DBNull.Value;
                            case ListUIControl.NotesField:
                                return Row[ListUIControl.NotesField] == DBNull.Value;
                            case ListUIControl.LicenseCodeField:
                                return Row[ListUIControl.LicenseCodeField] == DBNull.Value;
                            case ListUIControl.LastModifiedByUidField:
                                return Row[ListUIControl.LastModifiedByUidField] == DBNull.Value;
                            case ListUIControl.LastModifiedDateField:
                                return Row[ListUIControl.LastModifiedDateField] == DBNull.Value;
                             default:
                                return false;
                        }
                    }));
                }


                /// <summary>
                /// True only when all six required columns are non-null; for a newly created object
                /// the constructor has already filled the key, Inactive and UserDefined, so Name,
                /// UIControlTypeUid and AQN still decide the result.
                /// </summary>
                public override bool IsComplete
                {
                    get
                    {
                        return Row[ListUIControl.UIControlUidField] != DBNull.Value
                            && Row[ListUIControl.InactiveField] != DBNull.Value
                            && Row[ListUIControl.NameField] != DBNull.Value
                            && Row[ListUIControl.UIControlTypeUidField] != DBNull.Value
                            && Row[ListUIControl.AQNField] != DBNull.Value
                            && Row[ListUIControl.UserDefinedField] != DBNull.Value
                            ;
                    }
                }

                /// <summary>
                /// GetProperty implementation for specified property on the current ListUIControl
                /// Note: While using this, a ListUIControl object's properties are cast to their .NET type.
                /// </summary>
                /// <param name="propName">Name of the property</param>
                public override object GetProperty(string propName)
                {
                    // Most column cases return null for a DBNull column before calling the typed
                    // getter. The three Guid columns have no such check and always go through
                    // their getters, so the result for DBNull depends on GetRowValue.
                    switch (propName)
                    {
                        case ListUIControl.UIControlUidField:
                            return this.UIControlUid;
                        case ListUIControl.ExternalIDField:
								// The DBNull check reads Row directly, so null comes back without
								// going through GetRowValue.
								if (Row[ListUIControl.ExternalIDField] == DBNull.Value)
								{
									return null;
								}
                            return this.ExternalID;
                        case ListUIControl.InactiveField:
								if (Row[ListUIControl.InactiveField] == DBNull.Value)
								{
									return null;
								}
                            return this.Inactive;
                        case ListUIControl.NameField:
								if (Row[ListUIControl.NameField] == DBNull.Value)
								{
									return null;
								}
                            return this.Name;
                        case ListUIControl.UIControlTypeUidField:
                            return this.UIControlTypeUid;
                        case ListUIControl.DisplayNameField:
								if (Row[ListUIControl.DisplayNameField] == DBNull.Value)
								{
									return null;
								}
                            return this.DisplayName;
                        case ListUIControl.AQNField:
								if (Row[ListUIControl.AQNField] == DBNull.Value)
								{
									return null;
								}
                            return this.AQN;
                        case ListUIControl.ConfigurationAQNField:
								if (Row[ListUIControl.ConfigurationAQNField] == DBNull.Value)
								{
									return null;
								}
                            return this.ConfigurationAQN;
                        case ListUIControl.ContentSourceFieldsAQNField:
								if (Row[ListUIControl.ContentSourceFieldsAQNField] == DBNull.Value)
								{
									return null;
								}
                            return this.ContentSourceFieldsAQN;
                        case ListUIControl.UserDefinedField:
								if (Row[ListUIControl.UserDefinedField] == DBNull.Value)
								{
									return null;
								}
                            return this.UserDefined;
                        case ListUIControl.NotesField:
								if (Row[ListUIControl.NotesField] == DBNull.Value)
								{
									return null;
								}
                            return this.Notes;
                        case ListUIControl.LicenseCodeField:
								if (Row[ListUIControl.LicenseCodeField] == DBNull.Value)
								{
									return null;
								}
                            return this.LicenseCode;
                        case ListUIControl.LastModifiedByUidField:
                            return this.LastModifiedByUid;
                        case ListUIControl.LastModifiedDateField:
								// A DBNull date returns null; otherwise the getter's UTC-to-local
								// conversion applies, so callers get local time.
								if (Row[ListUIControl.LastModifiedDateField] == DBNull.Value)
								{
									return null;
								}
                            return this.LastModifiedDate;
						// The one non-column name handled here returns the related object via the
						// UIControlType getter; every other unknown name is passed to the base
						// class.
						case "UIControlType":
							return this.UIControlType;

                        default:
                            return base.GetProperty(propName);
                    }
                }
                
                        /// <summary>
        /// SetProperty will set the specified property to the specified value. Note: When
        /// using this, ensure that the value being set to is of the proper type. Otherwise,
        /// dynamic casting will create additional overhead and, invalid casting will likely
        /// throw an exception.
        /// </summary>
        /// <param name="propName">Name of the Property of this ListUIControl object</param>
        /// <param name="value">The new value for this property</param>
        public override void SetProperty(string propName, object value)
        {
            // Non-null values are converted with Convert.ChangeType and assigned through the typed
            // setter. For example, the string "1" becomes the Int16 1 for UserDefined, and "true"
            // becomes true for Inactive. A value that cannot be converted throws.
            switch (propName)
            {
                case ListUIControl.UIControlUidField:
						// Null becomes Guid.Empty instead of DBNull. Because Guid does not
						// implement IConvertible, Convert.ChangeType accepts only a value that is
						// already a Guid and throws for anything else, such as a Guid string.
						UIControlUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case ListUIControl.ExternalIDField:
						if (value == null)     //if new value set to null, set DB to DBNull
						{
						    // A null value writes DBNull straight into the row under the table's
						    // write lock, bypassing the typed setter.
						    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (() => Row[ListUIControl.ExternalIDField] = DBNull.Value));
						}
						else
						{
							ExternalID = (String)Convert.ChangeType(value, typeof(String));
						}
                    break;
                case ListUIControl.InactiveField:
						if (value == null)     //if new value set to null, set DB to DBNull
						{
						    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (() => Row[ListUIControl.InactiveField] = DBNull.Value));
						}
						else
						{
							Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
						}
                    break;
                case ListUIControl.NameField:
						if (value == null)     //if new value set to null, set DB to DBNull
						{
						    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (() => Row[ListUIControl.NameField] = DBNull.Value));
						}
						else
						{
							Name = (String)Convert.ChangeType(value, typeof(String));
						}
                    break;
                case ListUIControl.UIControlTypeUidField:
						// Like UIControlUid, a null foreign key is stored as Guid.Empty rather
						// than DBNull. Because of that, the UIControlType getter still calls
						// GetRelatedObject, with Guid.Empty as the key.
						UIControlTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case ListUIControl.DisplayNameField:
						if (value == null)     //if new value set to null, set DB to DBNull
						{
						    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (() => Row[ListUIControl.DisplayNameField] = DBNull.Value));
						}
						else
						{
							DisplayName = (String)Convert.ChangeType(value, typeof(String));
						}
                    break;
                case ListUIControl.AQNField:
						if (value == null)     //if new value set to null, set DB to DBNull
						{
						    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (() => Row[ListUIControl.AQNField] = DBNull.Value));
						}
						else
						{
							AQN = (String)Convert.ChangeType(value, typeof(String));
						}
                    break;
                case ListUIControl.ConfigurationAQNField:
						if (value == null)     //if new value set to null, set DB to DBNull
						{
						    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (() => Row[ListUIControl.ConfigurationAQNField] = DBNull.Value));
						}
						else
						{
							ConfigurationAQN = (String)Convert.ChangeType(value, typeof(String));
						}
                    break;
                case ListUIControl.ContentSourceFieldsAQNField:
						if (value == null)     //if new value set to null, set DB to DBNull
						{
						    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (() => Row[ListUIControl.ContentSourceFieldsAQNField] = DBNull.Value));
						}
						else
						{
							ContentSourceFieldsAQN = (String)Convert.ChangeType(value, typeof(String));
						}
                    break;
                case ListUIControl.UserDefinedField:
						if (value == null)     //if new value set to null, set DB to DBNull
						{
						    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (() => Row[ListUIControl.UserDefinedField] = DBNull.Value));
						}
						else
						{
							// A value that does not fit an Int16, such as 40000, makes
							// Convert.ChangeType throw an OverflowException.
							UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
						}
                    break;
                case ListUIControl.NotesField:
						if (value == null)     //if new value set to null, set DB to DBNull
						{
						    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (() => Row[ListUIControl.NotesField] = DBNull.Value));
						}
						else
						{
							Notes = (String)Convert.ChangeType(value, typeof(String));
						}
                    break;
                case ListUIControl.LicenseCodeField:
						if (value == null)     //if new value set to null, set DB to DBNull
						{
						    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (() => Row[ListUIControl.LicenseCodeField] = DBNull.Value));
						}
						else
						{
							LicenseCode = (String)Convert.ChangeType(value, typeof(String));
						}
                    break;
                case ListUIControl.LastModifiedByUidField:
						// Null becomes Guid.Empty, as with the other Guid columns, and the value
						// must already be a Guid.
						LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case ListUIControl.LastModifiedDateField:
						if (value == null)     //if new value set to null, set DB to DBNull
						{
						    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, (() => Row[ListUIControl.LastModifiedDateField] = DBNull.Value));
						}
						else
						{
							// Assigning through the property converts local time to UTC before
							// storage; the null branch above writes DBNull with no conversion.
							LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
						}
                    break;

                default:
                    // Names not matched here, including "UIControlType", are passed to the base
                    // class.
                    base.SetProperty(propName, value);
                    break;
           	 }
        }
        #endregion
    }

    /// <summary>
    /// Summary description for ListUIControlRelation.
    /// </summary>
	[ExcludeFromCodeCoverage]
    public class ListUIControlRelation : ObjectRelationBase<ListUIControl>
    {
        /// <summary>
        /// Relation over ListUIControl entities; this overload leaves the update and delete rules
        /// to the base class.
        /// </summary>
        public ListUIControlRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// This overload passes explicit DataRow update and delete rules to the base class.
        /// </summary>
        public ListUIControlRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The related objects are copied into a fresh list from the entity map factory and that
        /// copy is made read-only, so the relation itself is not exposed for editing.
        /// </summary>
        public IEntityObjectList<ListUIControl> GetReadOnlyList()
        {
            IEntityObjectList<ListUIControl> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListUIControl>();
            CopyToListAndMakeReadOnly(newList);
            return newList;
        }

        /// <summary>
        /// Copies the related objects into a new list sorted by one property name in the given
        /// direction; the relation's own order is not changed.
        /// </summary>
        public IEntityObjectList<ListUIControl> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListUIControl> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListUIControl>();
            CopyToListAndSort(newList, propName, dir);
            return newList;
        }

        /// <summary>
        /// Same as the single-name overload, but sorts by several property names, applying one
        /// direction to all of them.
        /// </summary>
        public IEntityObjectList<ListUIControl> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListUIControl> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListUIControl>();
            CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }

        /// <summary>
        /// Sorts the copy with a caller-supplied IComparer instead of property names.
        /// </summary>
        public IEntityObjectList<ListUIControl> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ListUIControl> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListUIControl>();
            CopyToListAndSort(newList, comparer);
            return newList;
        }

        /// <summary>
        /// Narrows the base class's Find result to the typed list; the base decides how the
        /// qualifier format and parameters are applied.
        /// </summary>
        public IEntityObjectList<ListUIControl> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListUIControl>)base.Find(qualifierFormat, parameters);
        }
    }


    /// <summary>
    /// Summary description for ListUIControlFactory.
    /// </summary>
	[ExcludeFromCodeCoverage]
    public class ListUIControlFactory : ObjectFactoryTable<ListUIControl>
    {
        /// <summary>
        /// Constructor for ListUIControlFactory
        /// </summary>
        public ListUIControlFactory(ObjectContext context)
        : base(context)
        {
        }

        /// <summary>
        /// Create an object from a primary key.  If the object is in the cache, return it.  If
        /// not, create an object from storage.  If the storage does not exist, return null.
        /// </summary>
        /// <param name="pkvalue">The Guid</param>
        /// <returns>The persistent object</returns>
        public ListUIControl CreateObject(System.Guid pkvalue)
        {
            // The base factory takes a key as an object array, so the single Guid key is wrapped
            // in a one-element array.
            return base.CreateObject(new object[] { pkvalue });
        }

        /// <summary>
        /// Hides the base ReplaceObject and calls ReloadObject with the key wrapped in a
        /// one-element array.
        /// </summary>
        public new ListUIControl ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(new object[] { arg0});
        }

        /// <summary>
        /// Calls the object-array overload of FindObject and casts the result to ListUIControl.
        /// </summary>
        public ListUIControl FindObject(System.Guid arg0)
        {
            return (ListUIControl)FindObject(new object[] { arg0});
        }

        /// <summary>
        /// Hides the base Find only to give it the typed list return type.
        /// </summary>
        public new IEntityObjectList<ListUIControl> Find(Qualifier q)
        {
            return base.Find(q);
        }

        public IEntityObjectList<ListUIControl> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are combined into a Qualifier first, and that
            // Qualifier goes to the same base query as Find(Qualifier).
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ListUIControl> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with the given arguments and casts the base result
            // to the typed list.
            return (IEntityObjectList<ListUIControl>)base.FindStoredProcedure(sSPName, args);
        }

        public new IEntityObjectList<ListUIControl> FindAllObjects()
        {
            // Hides the base FindAllObjects and casts its result to the typed list.
            return (IEntityObjectList<ListUIControl>)base.FindAllObjects();
        }

        /// <summary>
        /// Unlike the other queries here, this goes through the context's ReplaceEntityList rather
        /// than the table factory base, passing the stored procedure name and arguments.
        /// </summary>
        public IEntityObjectList<ListUIControl> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ListUIControl>)base.Context.ReplaceEntityList(sSPName, args);
        }

        public IEntityObjectList<ListUIControl> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The qualifier is built the same way as in Find, and the limit is passed with it to
            // the base FindWithLimit.
            return (IEntityObjectList<ListUIControl>)base.FindWithLimit(limit, q);
        }
    }
        }
    }
}
