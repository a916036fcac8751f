/*
 * Wraps one DataRow of the user-defined control group table as a typed entity with eight child
 * relations. When a row is newly created, its defaults are filled in under the context's write
 * lock, and every typed property reads or writes its column through the base row helpers.
 * LastModifiedDate is kept in UTC in the row and shown in local time. The string-keyed members
 * IsDBNullValue, GetProperty and SetProperty let generic code test, read and assign columns by
 * name, mapping DBNull to and from null, and they pass unknown names to the base entity.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListUserDefinedControlGroupBase : Neo.Framework.EntityObject<ListUserDefinedControlGroup>
    {
        /// <summary>
        /// Each relation object is created once in the constructor, and its property returns that
        /// same instance for the object's lifetime, since the fields are readonly.
        /// </summary>
        private readonly ListCaseModuleRelation _ListCaseModuleUserDefinedControlGroup;
        private readonly ListPrmActionRelation _ListPrmActionUserDefinedControlGroup;
        private readonly ListPrmConditionRelation _ListPrmConditionUserDefinedControlGroup;
        private readonly ListReportRelation _ListReportUserDefinedControlGroup;
        private readonly ListUserDefinedControlRelation _ListUserDefinedControlUserDefinedControlGroup;
        private readonly ListUserDefinedTemplateRelation _ListUserDefinedTemplateUserDefinedControlGroup;
        private readonly RelUserDefinedControlGroupUIConfigurationRelation _RelUserDefinedControlGroupUIConfigurationUserDefinedControlGroup;
        private readonly ViewReportDefinitionRelation _ViewReportDefinitionUserDefinedControlGroup;

		/// <summary>
		/// Runs for both newly created and loaded rows; only the default-filling step depends on
		/// IsCreated, while all eight relations are registered in every case.
		/// </summary>
		public ListUserDefinedControlGroupBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            if (IsCreated)
            {
				// Defaults are written inside the write lock on this table's name, the same name
				// IsDBNullValue uses for its read lock. Each column is set only while it is still
				// DBNull, so values already in the row are kept.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
					// A fresh key is generated in memory, so the object has a usable
					// UserDefinedControlGroupUid before it is ever saved.
					if (base.Row["UserDefinedControlGroupUid"] == System.DBNull.Value) base.Row["UserDefinedControlGroupUid"] = System.Guid.NewGuid();
					if (base.Row["Immunization"] == System.DBNull.Value) base.Row["Immunization"] = Boolean.Parse("false");
					if (base.Row["Inactive"] == System.DBNull.Value) base.Row["Inactive"] = Boolean.Parse("false");
					// UserDefined starts at 1 as an Int16, matching the property's type, while the
					// boolean columns around it start at false.
					if (base.Row["UserDefined"] == System.DBNull.Value) base.Row["UserDefined"] = Int16.Parse("1");
					if (base.Row["RDLDesigner"] == System.DBNull.Value) base.Row["RDLDesigner"] = Boolean.Parse("false");
					// Stored as UTC; the LastModifiedDate getter converts it to local time when
					// read.
					if (base.Row["LastModifiedDate"] == System.DBNull.Value) base.Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// Each relation is constructed with its name and two rules, then registered with
			// AddRelation under the same name along with the relation info the entity map returns
			// for that name. The name string must therefore match in all three places.
			_ListCaseModuleUserDefinedControlGroup = new ListCaseModuleRelation(this, "ListCaseModuleUserDefinedControlGroup", Rule.None, Rule.None);
            this.AddRelation<ListCaseModule>("ListCaseModuleUserDefinedControlGroup", EntityMap.GetRelationInfo( "ListCaseModuleUserDefinedControlGroup"), _ListCaseModuleUserDefinedControlGroup);

			_ListPrmActionUserDefinedControlGroup = new ListPrmActionRelation(this, "ListPrmActionUserDefinedControlGroup", Rule.None, Rule.None);
            this.AddRelation<ListPrmAction>("ListPrmActionUserDefinedControlGroup", EntityMap.GetRelationInfo( "ListPrmActionUserDefinedControlGroup"), _ListPrmActionUserDefinedControlGroup);

			_ListPrmConditionUserDefinedControlGroup = new ListPrmConditionRelation(this, "ListPrmConditionUserDefinedControlGroup", Rule.None, Rule.None);
            this.AddRelation<ListPrmCondition>("ListPrmConditionUserDefinedControlGroup", EntityMap.GetRelationInfo( "ListPrmConditionUserDefinedControlGroup"), _ListPrmConditionUserDefinedControlGroup);

			_ListReportUserDefinedControlGroup = new ListReportRelation(this, "ListReportUserDefinedControlGroup", Rule.None, Rule.None);
            this.AddRelation<ListReport>("ListReportUserDefinedControlGroup", EntityMap.GetRelationInfo( "ListReportUserDefinedControlGroup"), _ListReportUserDefinedControlGroup);

			// This is the only relation built with Rule.Cascade as its second rule; the other
			// seven use Rule.None for both.
			_ListUserDefinedControlUserDefinedControlGroup = new ListUserDefinedControlRelation(this, "ListUserDefinedControlUserDefinedControlGroup", Rule.None, Rule.Cascade);
            this.AddRelation<ListUserDefinedControl>("ListUserDefinedControlUserDefinedControlGroup", EntityMap.GetRelationInfo( "ListUserDefinedControlUserDefinedControlGroup"), _ListUserDefinedControlUserDefinedControlGroup);

			_ListUserDefinedTemplateUserDefinedControlGroup = new ListUserDefinedTemplateRelation(this, "ListUserDefinedTemplateUserDefinedControlGroup", Rule.None, Rule.None);
            this.AddRelation<ListUserDefinedTemplate>("ListUserDefinedTemplateUserDefinedControlGroup", EntityMap.GetRelationInfo( "ListUserDefinedTemplateUserDefinedControlGroup"), _ListUserDefinedTemplateUserDefinedControlGroup);

			_RelUserDefinedControlGroupUIConfigurationUserDefinedControlGroup = new RelUserDefinedControlGroupUIConfigurationRelation(this, "RelUserDefinedControlGroupUIConfigurationUserDefinedControlGroup", Rule.None, Rule.None);
            this.AddRelation<RelUserDefinedControlGroupUIConfiguration>("RelUserDefinedControlGroupUIConfigurationUserDefinedControlGroup", EntityMap.GetRelationInfo( "RelUserDefinedControlGroupUIConfigurationUserDefinedControlGroup"), _RelUserDefinedControlGroupUIConfigurationUserDefinedControlGroup);

			_ViewReportDefinitionUserDefinedControlGroup = new ViewReportDefinitionRelation(this, "ViewReportDefinitionUserDefinedControlGroup", Rule.None, Rule.None);
            this.AddRelation<ViewReportDefinition>("ViewReportDefinitionUserDefinedControlGroup", EntityMap.GetRelationInfo( "ViewReportDefinitionUserDefinedControlGroup"), _ViewReportDefinitionUserDefinedControlGroup);
		}

        
        /// <summary>
        /// Gets or sets the UserDefinedControlGroupUid. 
        /// 
        /// Database default value: Database Generated, not user alterable.
        /// </summary>
        public virtual System.Guid UserDefinedControlGroupUid
        {
            get { return GetRowValue<System.Guid>("UserDefinedControlGroupUid", false); }
            set { SetRowValue<System.Guid>("UserDefinedControlGroupUid", value, true); }
        }

        
        /// <summary>
        /// Gets or sets the ExternalID. 
        /// 
        /// Database default value: None.
        /// </summary>
        public virtual System.String ExternalID
        {
            get { return GetRowValue<System.String>("ExternalID", false); }
            set { SetRowValue<System.String>("ExternalID", value, false); }
        }

        
        /// <summary>
        /// Gets or sets the Name. 
        /// 
        /// Database default value: None, required field.
        /// </summary>
        public virtual System.String Name
        {
            get { return GetRowValue<System.String>("Name", true); }
            set { SetRowValue<System.String>("Name", value, true); }
        }

        
        /// <summary>
        /// Gets or sets the Notes. 
        /// 
        /// Enter notes about this User-Defined Control Group.
        /// Database default value: None.
        /// </summary>
        public virtual System.String Notes
        {
            get { return GetRowValue<System.String>("Notes", false); }
            set { SetRowValue<System.String>("Notes", value, false); }
        }

        
        /// <summary>
        /// Gets or sets the Immunization. 
        /// 
        /// Database default value: false, required field.
        /// </summary>
        public virtual System.Boolean Immunization
        {
            get { return GetRowValue<System.Boolean>("Immunization", true); }
            set { SetRowValue<System.Boolean>("Immunization", value, true); }
        }

        
        /// <summary>
        /// Gets or sets the Inactive. 
        /// 
        /// This field is used to hide templates that  don't need to be used any longer, without deleting them from the database. A hidden template can not be copied or replaced with another in Prevention.
        /// Database default value: false, required field.
        /// </summary>
        public virtual System.Boolean Inactive
        {
            get { return GetRowValue<System.Boolean>("Inactive", true); }
            set { SetRowValue<System.Boolean>("Inactive", value, true); }
        }

        
        /// <summary>
        /// Gets or sets the UserDefined. 
        /// 
        /// Database default value: 1, required field.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<System.Int16>("UserDefined", true); }
            set { SetRowValue<System.Int16>("UserDefined", value, true); }
        }

        
        /// <summary>
        /// Gets or sets the RDLDesigner. 
        /// 
        /// This Checkbox is to enable or disable a template/card/guideline to show up in Report designer.
        /// Database default value: false, required field.
        /// </summary>
        public virtual System.Boolean RDLDesigner
        {
            get { return GetRowValue<System.Boolean>("RDLDesigner", true); }
            set { SetRowValue<System.Boolean>("RDLDesigner", value, true); }
        }

        
        /// <summary>
        /// Gets or sets the LastModifiedByUid. 
        /// 
        /// Database default value: None.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            // The constructor sets no default for this column, so on a new object it stays DBNull
            // until it is assigned.
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
        }

        
        /// <summary>
        /// Gets or sets the LastModifiedDate. 
        /// 
        /// Database default value: DateTime.UtcNow, required field.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            get
                    {
                        var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
					    // DateTime.MinValue is returned unchanged. Any other stored UTC value is
					    // shown in local time; for example, on a machine at UTC+2 a stored 12:00
					    // reads back as 14:00.
					    return value == DateTime.MinValue ? value : value.ToLocalTime();
                    }
				set
                    {
                        // Convert.ChangeType on a DateTime gives back the same value. The check
                        // below stores MinValue as it is, so it is not shifted by the local
                        // offset.
                        var convertedValue = ((DateTime)Convert.ChangeType(value, typeof(DateTime)));
                        // Local or unspecified input is treated as local time and stored as UTC,
                        // while a value already of kind Utc is stored unchanged. For example, at
                        // UTC+2 the value 14:00 is written as 12:00, and the getter turns it back
                        // into 14:00.
                        SetRowValue<System.DateTime>("LastModifiedDate", convertedValue == DateTime.MinValue ? convertedValue : convertedValue.ToUniversalTime(), true);
                    }
        }

        
        /// <summary>
        /// Returns the relation built in the constructor; this getter never creates a new one.
        /// </summary>
        public ListCaseModuleRelation ListCaseModuleUserDefinedControlGroup
        {
            get
            {
                return _ListCaseModuleUserDefinedControlGroup;
            }
        }
        
        public ListPrmActionRelation ListPrmActionUserDefinedControlGroup
        {
            get
            {
                return _ListPrmActionUserDefinedControlGroup;
            }
        }
        
        public ListPrmConditionRelation ListPrmConditionUserDefinedControlGroup
        {
            get
            {
                return _ListPrmConditionUserDefinedControlGroup;
            }
        }
        
        public ListReportRelation ListReportUserDefinedControlGroup
        {
            get
            {
                return _ListReportUserDefinedControlGroup;
            }
        }
        
        /// <summary>
        /// The group's child controls, the one relation the constructor sets up with cascading.
        /// </summary>
        public ListUserDefinedControlRelation ListUserDefinedControlUserDefinedControlGroup
        {
            get
            {
                return _ListUserDefinedControlUserDefinedControlGroup;
            }
        }
        
        public ListUserDefinedTemplateRelation ListUserDefinedTemplateUserDefinedControlGroup
        {
            get
            {
                return _ListUserDefinedTemplateUserDefinedControlGroup;
            }
        }
        
        public RelUserDefinedControlGroupUIConfigurationRelation RelUserDefinedControlGroupUIConfigurationUserDefinedControlGroup
        {
            get
            {
                return _RelUserDefinedControlGroupUIConfigurationUserDefinedControlGroup;
            }
        }
        
        public ViewReportDefinitionRelation ViewReportDefinitionUserDefinedControlGroup
        {
            get
            {
                return _ViewReportDefinitionUserDefinedControlGroup;
            }
        }
        /// <summary>
        /// Tests the named column for DBNull under the table's read lock. A name not in the switch
        /// returns false instead of throwing, even when no such column exists.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "UserDefinedControlGroupUid":
                        return base.Row["UserDefinedControlGroupUid"] == System.DBNull.Value;
                    case "ExternalID":
                        return base.Row["ExternalID"] == System.DBNull.Value;
                    case "Name":
                        return base.Row["Name"] == System.DBNull.Value;
                    case "Notes":
                        return base.Row["Notes"] == System.DBNull.Value;
                    case "Immunization":
                        return base.Row["Immunization"] == System.DBNull.Value;
                    case "Inactive":
                        return base.Row["Inactive"] == System.DBNull.Value;
                    case "UserDefined":
                        return base.Row["UserDefined"] == System.DBNull.Value;
                    case "RDLDesigner":
                        return base.Row["RDLDesigner"] == System.DBNull.Value;
                    case "LastModifiedByUid":
                        return base.Row["LastModifiedByUid"] == System.DBNull.Value;
                    case "LastModifiedDate":
                        return base.Row["LastModifiedDate"] == System.DBNull.Value;
                }

            // Reached only for names not handled by the switch.
            return false;
            });
        
        }
        /// <summary>
        /// Returns true only when the key, Name, Immunization, Inactive, UserDefined and
        /// RDLDesigner are all non-DBNull; ExternalID, Notes, LastModifiedByUid and
        /// LastModifiedDate are not checked. After the constructor's defaults, a new object is
        /// incomplete only until Name is set.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                if ((base.Row["UserDefinedControlGroupUid"] != System.DBNull.Value 
					&& base.Row["Name"] != System.DBNull.Value 
					&& base.Row["Immunization"] != System.DBNull.Value 
					&& base.Row["Inactive"] != System.DBNull.Value 
					&& base.Row["UserDefined"] != System.DBNull.Value 
					&& base.Row["RDLDesigner"] != System.DBNull.Value
					)
                    == false)
                    return false;
                return true;
            }
        }


        /// <summary>
        /// Returns column values boxed and looked up by name. For the nullable-checked columns,
        /// DBNull becomes null, so callers can tell an unset column from a value such as false or
        /// 0.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                    // The two Guid columns, this one and LastModifiedByUid, skip the DBNull check
                    // and return the typed getter's result directly.
                    case "UserDefinedControlGroupUid":
						return UserDefinedControlGroupUid;
                    case "ExternalID":
                        if(base.Row["ExternalID"] == System.DBNull.Value)
                            return null;
						return ExternalID;
                    case "Name":
                        if(base.Row["Name"] == System.DBNull.Value)
                            return null;
						return Name;
                    case "Notes":
                        if(base.Row["Notes"] == System.DBNull.Value)
                            return null;
						return Notes;
                    case "Immunization":
                        if(base.Row["Immunization"] == System.DBNull.Value)
                            return null;
						return Immunization;
                    case "Inactive":
                        if(base.Row["Inactive"] == System.DBNull.Value)
                            return null;
						return Inactive;
                    case "UserDefined":
                        if(base.Row["UserDefined"] == System.DBNull.Value)
                            return null;
						return UserDefined;
                    case "RDLDesigner":
                        if(base.Row["RDLDesigner"] == System.DBNull.Value)
                            return null;
						return RDLDesigner;
                    case "LastModifiedByUid":
						return LastModifiedByUid;
                    case "LastModifiedDate":
                        if(base.Row["LastModifiedDate"] == System.DBNull.Value)
                            return null;
						// Goes through the property, so the value comes back in local time rather
						// than as stored.
						return LastModifiedDate;
            }
            // Names not listed are resolved by the base entity.
            return base.GetProperty(propName);
        }


        /// <summary>
        /// Assigns a column by name, converting the value to the column's CLR type with
        /// Convert.ChangeType. For example, the string "true" becomes true for a Boolean column,
        /// and 5 boxed as Int32 becomes the Int16 5. Values that cannot be converted throw from
        /// ChangeType.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                    case "UserDefinedControlGroupUid":
						// A null Guid is stored as Guid.Empty through the property instead of as
						// DBNull, unlike the non-Guid columns below.
						UserDefinedControlGroupUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                        break;
                    case "ExternalID":
                        if (value == null)
                        {
                            // A null clears the column by writing DBNull straight into the row
                            // under the write lock, bypassing the typed setter.
                            Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                            {
								return base.Row["ExternalID"] = System.DBNull.Value;
							});
                            break;
                        }
                        // Non-null values pass through the typed setter after conversion, so a
                        // number such as 42 is stored as the string "42".
                        ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                        break;
                    case "Name":
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                            {
								return base.Row["Name"] = System.DBNull.Value;
							});
                            break;
                        }
                        Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                        break;
                    case "Notes":
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                            {
								return base.Row["Notes"] = System.DBNull.Value;
							});
                            break;
                        }
                        Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                        break;
                    case "Immunization":
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                            {
								return base.Row["Immunization"] = System.DBNull.Value;
							});
                            break;
                        }
                        // Accepts anything ChangeType can turn into a Boolean, such as the string
                        // "False", or a number, where nonzero becomes true.
                        Immunization = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                        break;
                    case "Inactive":
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                            {
								return base.Row["Inactive"] = System.DBNull.Value;
							});
                            break;
                        }
                        Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                        break;
                    case "UserDefined":
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                            {
								return base.Row["UserDefined"] = System.DBNull.Value;
							});
                            break;
                        }
                        // An integer outside the Int16 range, such as 70000, makes ChangeType
                        // throw OverflowException.
                        UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                        break;
                    case "RDLDesigner":
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                            {
								return base.Row["RDLDesigner"] = System.DBNull.Value;
							});
                            break;
                        }
                        RDLDesigner = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                        break;
                    case "LastModifiedByUid":
						// Uses the same Guid.Empty substitution for null as the key column.
						LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                        break;
                    case "LastModifiedDate":
                        if (value == null)
                        {
                            Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                            {
								return base.Row["LastModifiedDate"] = System.DBNull.Value;
							});
                            break;
                        }
                        // Goes through the property setter, so the value is converted to UTC
                        // before it is stored.
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                        break;
                default:
					// Unknown names are left to the base entity.
					base.SetProperty(propName,value);
                    break;
            }
        }

    }
}
