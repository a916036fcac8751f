/*
 * Wraps one DataRow of a view as read-only typed properties, one per column, each getter reading
 * its column through GetRowValue with a column name and a flag. Three name-keyed members sit
 * beside the getters. IsDBNullValue tests one column for DBNull inside a read lock keyed on the
 * map's table name. IsComplete checks that six columns hold values. GetProperty maps a property
 * name to its getter, turning DBNull into null for most columns. Names not listed go to the
 * EntityObject base in GetProperty and become false in IsDBNullValue, so the column strings in all
 * three members must match the getters exactly.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    
    
    /// <summary>
    /// Base class that provides the properties for the ViewHL7MappedSegmentField EntityObject.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewHL7MappedSegmentFieldBase : EntityObject<ViewHL7MappedSegmentField> {

        /// <summary>
        /// ViewHL7MappedSegmentFieldBase constructor comment.
        /// </summary>
        /// <param name="aRow">Row that maps to the properties.</param>
        /// <param name="aContext">ObjectContext that contains the ObjectLock and Database connection.</param>
        public ViewHL7MappedSegmentFieldBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            if (this.IsCreated) {}
        }

        /// <summary>
        /// Provields access to the HL7MappedFieldUid property.
        /// </summary>
        public virtual System.Guid HL7MappedFieldUid {
            get {
                // Column names here are plain strings, so a rename must be made in this getter, in
                // IsDBNullValue, in IsComplete where the column is listed, and in GetProperty.
                // Otherwise the Row indexer calls in those members throw for the old name.
                return this.GetRowValue<System.Guid>("HL7MappedFieldUid", false);
            }
        }

        /// <summary>
        /// Provields access to the HL7MappedSegmentUid property.
        /// </summary>
        public virtual System.Guid HL7MappedSegmentUid {
            get {
                return this.GetRowValue<System.Guid>("HL7MappedSegmentUid", false);
            }
        }

        /// <summary>
        /// Provields access to the MessageType property.
        /// </summary>
        public virtual string MessageType {
            get {
                return this.GetRowValue<string>("MessageType", false);
            }
        }

        /// <summary>
        /// Provields access to the SegmentName property.
        /// </summary>
        public virtual string SegmentName {
            get {
                return this.GetRowValue<string>("SegmentName", false);
            }
        }

        /// <summary>
        /// Provields access to the BusinessObject property.
        /// </summary>
        public virtual string BusinessObject {
            get {
                return this.GetRowValue<string>("BusinessObject", false);
            }
        }

        /// <summary>
        /// Provields access to the FieldName property.
        /// </summary>
        public virtual string FieldName {
            get {
                // Passes true where most getters pass false. The columns read with true are
                // FieldName, SegmentDisplayOrder, FieldDisplayOrder and UseForMatching, which are
                // the same ones IsComplete requires apart from the two Guid keys.
                return this.GetRowValue<string>("FieldName", true);
            }
        }

        /// <summary>
        /// Provields access to the DefaultXPath property.
        /// </summary>
        public virtual string DefaultXPath {
            get {
                return this.GetRowValue<string>("DefaultXPath", false);
            }
        }

        /// <summary>
        /// Provields access to the FormatString property.
        /// </summary>
        public virtual string FormatString {
            get {
                return this.GetRowValue<string>("FormatString", false);
            }
        }

        /// <summary>
        /// Provields access to the FindTableUid property.
        /// </summary>
        public virtual System.Guid FindTableUid {
            get {
                // FindTableUid is not among the columns IsComplete requires, and GetProperty
                // returns this getter's result without first testing the row for DBNull.
                return this.GetRowValue<System.Guid>("FindTableUid", false);
            }
        }

        /// <summary>
        /// Provields access to the FindBusinessObject property.
        /// </summary>
        public virtual string FindBusinessObject {
            get {
                return this.GetRowValue<string>("FindBusinessObject", false);
            }
        }

        /// <summary>
        /// Provields access to the SegmentDisplayOrder property.
        /// </summary>
        public virtual int SegmentDisplayOrder {
            get {
                // Typed as a non-nullable int, so a caller that must tell an empty column from a
                // stored value should ask IsDBNullValue("SegmentDisplayOrder") or use GetProperty,
                // which yields null when the column is DBNull.
                return this.GetRowValue<int>("SegmentDisplayOrder", true);
            }
        }

        /// <summary>
        /// Provields access to the FieldDisplayOrder property.
        /// </summary>
        public virtual int FieldDisplayOrder {
            get {
                return this.GetRowValue<int>("FieldDisplayOrder", true);
            }
        }

        /// <summary>
        /// Provields access to the UseForMatching property.
        /// </summary>
        public virtual bool UseForMatching {
            get {
                // The same holds for this bool: GetProperty("UseForMatching") gives null for
                // DBNull and a boxed true or false otherwise.
                return this.GetRowValue<bool>("UseForMatching", true);
            }
        }

        /// <summary>
        /// Provields access to the FindTableName property.
        /// </summary>
        public virtual string FindTableName {
            get {
                return this.GetRowValue<string>("FindTableName", false);
            }
        }

        /// <summary>
        /// Provides native object support that enables checking for DBNull for all properties.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            // The whole check runs as a delegate inside PerformUsingReadLock on emap.TableName,
            // and the method returns the delegate's bool, so the Row is read only while the read
            // lock is held.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
                  // Each test compares the name with C#'s ordinal, case-sensitive string equality,
                  // so "hl7mappedfielduid" matches nothing and ends as false.
                  if ((propName == "HL7MappedFieldUid")) {
                    return this.Row["HL7MappedFieldUid"] == DBNull.Value;
                  }
                  if ((propName == "HL7MappedSegmentUid")) {
                    return this.Row["HL7MappedSegmentUid"] == DBNull.Value;
                  }
                  if ((propName == "MessageType")) {
                    return this.Row["MessageType"] == DBNull.Value;
                  }
                  if ((propName == "SegmentName")) {
                    return this.Row["SegmentName"] == DBNull.Value;
                  }
                  if ((propName == "BusinessObject")) {
                    return this.Row["BusinessObject"] == DBNull.Value;
                  }
                  if ((propName == "FieldName")) {
                    return this.Row["FieldName"] == DBNull.Value;
                  }
                  if ((propName == "DefaultXPath")) {
                    return this.Row["DefaultXPath"] == DBNull.Value;
                  }
                  if ((propName == "FormatString")) {
                    return this.Row["FormatString"] == DBNull.Value;
                  }
                  if ((propName == "FindTableUid")) {
                    return this.Row["FindTableUid"] == DBNull.Value;
                  }
                  if ((propName == "FindBusinessObject")) {
                    return this.Row["FindBusinessObject"] == DBNull.Value;
                  }
                  if ((propName == "SegmentDisplayOrder")) {
                    return this.Row["SegmentDisplayOrder"] == DBNull.Value;
                  }
                  if ((propName == "FieldDisplayOrder")) {
                    return this.Row["FieldDisplayOrder"] == DBNull.Value;
                  }
                  if ((propName == "UseForMatching")) {
                    return this.Row["UseForMatching"] == DBNull.Value;
                  }
                  // The last column doubles as the fallback. For an unknown name such as "Foo" the
                  // first operand is false and && short-circuits, so Row is never indexed and the
                  // result is false rather than an exception.
                  return ((propName == "FindTableName")
                              && (this.Row["FindTableName"] == DBNull.Value));
            }
            );
        }

        /// <summary>
        /// Indicates that all required properties have been set for this EntityObject.
        /// </summary>
        public override bool IsComplete {
            get {
                // True only when all six listed columns hold a value. For example, a row whose
                // FieldDisplayOrder is DBNull gives false even if every other column is filled,
                // while DBNull in MessageType, SegmentName or any other unlisted column does not
                // affect the result.
                return ((((((this.Row["HL7MappedFieldUid"] != DBNull.Value)
                            && (this.Row["HL7MappedSegmentUid"] != DBNull.Value))
                            && (this.Row["FieldName"] != DBNull.Value))
                            && (this.Row["SegmentDisplayOrder"] != DBNull.Value))
                            && (this.Row["FieldDisplayOrder"] != DBNull.Value))
                            && (this.Row["UseForMatching"] != DBNull.Value));
            }
        }

        /// <summary>
        /// Provides native object support that enables dynamic access to properties.
        /// This overrides the GetProperty method in EntityObject and should not be modified.
        /// </summary>
        public override object GetProperty(string propName) {
            // Serves access by name; unlike the typed getters it returns object, so value-type
            // columns come back boxed and the DBNull-tested ones can come back as null.
            switch (propName) {
                case "HL7MappedFieldUid":
                    // The two key Guids are returned straight from their getters with no DBNull
                    // test, unlike the string and numeric cases below.
                    return this.HL7MappedFieldUid;
                case "HL7MappedSegmentUid":
                    return this.HL7MappedSegmentUid;
                case "MessageType":
                    // Row is tested before the getter is called, so a DBNull column yields null
                    // and its typed getter is never invoked.
                    if ((this.Row["MessageType"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.MessageType;
                    }
                case "SegmentName":
                    if ((this.Row["SegmentName"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.SegmentName;
                    }
                case "BusinessObject":
                    if ((this.Row["BusinessObject"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.BusinessObject;
                    }
                case "FieldName":
                    if ((this.Row["FieldName"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.FieldName;
                    }
                case "DefaultXPath":
                    if ((this.Row["DefaultXPath"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.DefaultXPath;
                    }
                case "FormatString":
                    if ((this.Row["FormatString"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.FormatString;
                    }
                case "FindTableUid":
                    // Like the key Guids, FindTableUid skips the DBNull test.
                    return this.FindTableUid;
                case "FindBusinessObject":
                    if ((this.Row["FindBusinessObject"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.FindBusinessObject;
                    }
                case "SegmentDisplayOrder":
                    // For a stored 3 this case returns a boxed int 3. For DBNull it returns null,
                    // which a caller can tell apart from 0.
                    if ((this.Row["SegmentDisplayOrder"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.SegmentDisplayOrder;
                    }
                case "FieldDisplayOrder":
                    if ((this.Row["FieldDisplayOrder"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.FieldDisplayOrder;
                    }
                case "UseForMatching":
                    if ((this.Row["UseForMatching"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.UseForMatching;
                    }
                case "FindTableName":
                    if ((this.Row["FindTableName"] == DBNull.Value)) {
                        return null;
                    } 
                    else {
                        return this.FindTableName;
                    }
                default:
                    // Any other name, including a misspelled one, goes to the EntityObject base,
                    // so the result for it depends on that base implementation.
                    return base.GetProperty(propName);
            }
        }
    }

}
