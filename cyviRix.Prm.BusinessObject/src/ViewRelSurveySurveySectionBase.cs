namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// Business Base class represents the Entity with Properties for 'ViewRelSurveySurveySection'.
    /// </summary>
    /// <remarks>
    /// This class is generated.
    /// Override this class or partial class elements in the derived class for adding business logic.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class ViewRelSurveySurveySectionBase : EntityObject<ViewRelSurveySurveySection> {

        /// <summary> Created ForeignKey constructor for Relation </summary>
        public ViewRelSurveySurveySectionBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            // instantiate isComplete property to assure that "IsComplete" flag is updated.
            // e.g. Insert DataRow into Collection - IsComplete is always false (without that statement)
            bool dummy = this.IsCreated;
        }

        /// <summary> Value for Column 'RelSurveySurveySectionUid' </summary>
        public virtual System.Guid RelSurveySurveySectionUid {
            // The second argument to GetRowValue is false for every column that IsComplete and
            // IsRequired treat as mandatory, and true for those the schema marks AllowDBNull.
            get { 
                return this.GetRowValue<Guid>("RelSurveySurveySectionUid", false);
            }
        }

        /// <summary> Value for Column 'SurveyUid' </summary>
        public virtual System.Guid SurveyUid {
            get { 
                return this.GetRowValue<Guid>("SurveyUid", false);
            }
        }

        /// <summary> Value for Column 'SurveySectionUid' </summary>
        public virtual System.Guid SurveySectionUid {
            get { 
                return this.GetRowValue<Guid>("SurveySectionUid", false);
            }
        }

        /// <summary> Value for Column 'DisplayOrder' </summary>
        public virtual int DisplayOrder {
            get { 
                return this.GetRowValue<int>("DisplayOrder", false);
            }
        }

        /// <summary> Value for Column 'SectionOptional' </summary>
        public virtual bool SectionOptional {
            get { 
                return this.GetRowValue<bool>("SectionOptional", false);
            }
        }

        /// <summary> Value for Column 'LastModifiedByUid' </summary>
        public virtual System.Guid? LastModifiedByUid {
            get { 
                // The nullable Guid? lets a DBNull LastModifiedByUid surface as null instead of a
                // default Guid; it is read with the nullable flag true to match the schema.
                return this.GetRowValue<Guid?>("LastModifiedByUid", true);
            }
        }

        /// <summary> Value for Column 'LastModifiedDate' </summary>
        public virtual System.DateTime LastModifiedDate {
            get { 
                return this.GetRowValue<DateTime>("LastModifiedDate", false);
            }
        }

        /// <summary> Value for Column 'IsModified' </summary>
        public virtual bool? IsModified {
            get { 
                // IsModified is bool? so a DBNull value is reported as null rather than false,
                // matching AllowDBNull in the map.
                return this.GetRowValue<Boolean?>("IsModified", true);
            }
        }

        /// <summary> Value for Column 'ExternalID' </summary>
        public virtual System.String ExternalID {
            get { 
                // ExternalID and Notes are read with the nullable flag true because both columns
                // allow DBNull in WriteBasicSchema.
                return this.GetRowValue<String>("ExternalID", true);
            }
        }

        /// <summary> Value for Column 'Inactive' </summary>
        public virtual bool Inactive {
            get { 
                return this.GetRowValue<bool>("Inactive", false);
            }
        }

        /// <summary> Value for Column 'Name' </summary>
        public virtual System.String Name {
            get { 
                return this.GetRowValue<String>("Name", false);
            }
        }

        /// <summary> Value for Column 'Notes' </summary>
        public virtual System.String Notes {
            get { 
                return this.GetRowValue<String>("Notes", true);
            }
        }

        /// <summary> Value for Column 'SurveyName' </summary>
        public virtual System.String SurveyName {
            get { 
                return this.GetRowValue<String>("SurveyName", false);
            }
        }

        /// <summary> Reports null value columns.</summary>
        /// <remarks> Returns true, if the column is null in the database </remarks>
        /// <param name="propName">Name of the column.</param>
        [Neo.Core.Util.TraceAspect(Hide = true)]
        public override bool IsDBNullValue(string propName) {
            // The switch runs under the context read lock for this entity's table, so the row is
            // not read while another thread holds the write lock on it.
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => 
            { 
                // Every column of the entity is listed, the nullable ones (LastModifiedByUid,
                // IsModified, ExternalID, Notes) included; unknown names fall to default and
                // report false.
                switch (propName) {
                
                    case "LastModifiedByUid": 
                    case "IsModified": 
                    case "ExternalID": 
                    case "Notes": 
                        return base.Row[propName] == System.DBNull.Value;
                
                    case "RelSurveySurveySectionUid": 
                        if (! (base.Row["RelSurveySurveySectionUid"] == System.DBNull.Value)) {
                            return false;
                        }
        
                        return true;
                
                    case "SurveyUid": 
                        if (! (base.Row["SurveyUid"] == System.DBNull.Value)) {
                            return false;
                        }
        
                        return true;
                
                    case "SurveySectionUid": 
                        if (! (base.Row["SurveySectionUid"] == System.DBNull.Value)) {
                            return false;
                        }
        
                        return true;
                
                    case "DisplayOrder": 
                        if (! (base.Row["DisplayOrder"] == System.DBNull.Value)) {
                            return false;
                        }
        
                        return true;
                
                    case "SectionOptional": 
                        if (! (base.Row["SectionOptional"] == System.DBNull.Value)) {
                            return false;
                        }
        
                        return true;
                
                    case "LastModifiedDate": 
                        if (! (base.Row["LastModifiedDate"] == System.DBNull.Value)) {
                            return false;
                        }
        
                        return true;
                
                    case "Inactive": 
                        if (! (base.Row["Inactive"] == System.DBNull.Value)) {
                            return false;
                        }
        
                        return true;
                
                    case "Name": 
                        if (! (base.Row["Name"] == System.DBNull.Value)) {
                            return false;
                        }
        
                        return true;
                
                    case "SurveyName": 
                        if (! (base.Row["SurveyName"] == System.DBNull.Value)) {
                            return false;
                        }
        
                        return true;
                
                    // An unknown property name is reported as not null rather than raising an
                    // error.
                    default: 
                        return false;
                
                }
            } );
        }

        /// <summary>Gets a value indicating whether all required data members are filled with valid data.</summary>
        public override bool IsComplete {
            // Checks exactly the columns IsRequired returns true for; keep both lists in step when
            // a column changes nullability.
            get { 
                if (base.Row["RelSurveySurveySectionUid"] == System.DBNull.Value) {
                    return false;
                }
                
                if (base.Row["SurveyUid"] == System.DBNull.Value) {
                    return false;
                }
                
                if (base.Row["SurveySectionUid"] == System.DBNull.Value) {
                    return false;
                }
                
                if (base.Row["DisplayOrder"] == System.DBNull.Value) {
                    return false;
                }
                
                if (base.Row["SectionOptional"] == System.DBNull.Value) {
                    return false;
                }
                
                if (base.Row["LastModifiedDate"] == System.DBNull.Value) {
                    return false;
                }
                
                if (base.Row["Inactive"] == System.DBNull.Value) {
                    return false;
                }
                
                if (base.Row["Name"] == System.DBNull.Value) {
                    return false;
                }
                
                if (base.Row["SurveyName"] == System.DBNull.Value) {
                    return false;
                }
                
                // Reached only when all nine required columns hold a value; nullable columns never
                // make the object incomplete.
                return true;
            }
        }
        
        /// <summary>
        /// Gets the value for the specified Property
        ///     including child objects to be used for editing control binding.
        /// </summary>
        [Neo.Core.Util.TraceAspect(Hide = true)]
        public override object GetProperty(string propName) {
            // Nullable columns are tested against DBNull first so bound controls receive null
            // instead of a typed default.
            switch (propName) {
            
                case "RelSurveySurveySectionUid": return RelSurveySurveySectionUid;
                
                case "SurveyUid": return SurveyUid;
                
                case "SurveySectionUid": return SurveySectionUid;
                
                case "DisplayOrder": return DisplayOrder;
                
                case "SectionOptional": return SectionOptional;
                
                case "LastModifiedByUid": 
                    if (base.Row["LastModifiedByUid"] == System.DBNull.Value) {
                        return null;
                    }
                    return LastModifiedByUid;
        
                case "LastModifiedDate": return LastModifiedDate;
                
                case "IsModified": 
                    if (base.Row["IsModified"] == System.DBNull.Value) {
                        return null;
                    }
                    return IsModified;
        
                case "ExternalID": 
                    if (base.Row["ExternalID"] == System.DBNull.Value) {
                        return null;
                    }
                    return ExternalID;
        
                case "Inactive": return Inactive;
                
                case "Name": return Name;
                
                case "Notes": 
                    if (base.Row["Notes"] == System.DBNull.Value) {
                        return null;
                    }
                    return Notes;
        
                case "SurveyName": return SurveyName;
                
                // Names not listed here are passed to the base implementation.
                default: return base.GetProperty(propName);
            }
        }
    }
}
