namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// Business Base class represents the Entity with Properties for 'ViewRemarkAccountResponsibleParty'.
    /// </summary>
    /// <remarks>
    /// This class is generated.
    /// Override this class or partial class elements in the derived class for adding business logic.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class ViewRemarkAccountResponsiblePartyBase : EntityObject<ViewRemarkAccountResponsibleParty> {

        /// <summary> Created ForeignKey constructor for Relation </summary>
        public ViewRemarkAccountResponsiblePartyBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            // instantiate isComplete property to assure that "IsComplete" flag is updated.
            // e.g. Insert DataRow into Collection - IsComplete is always false (without that statement)
            bool dummy = this.IsCreated;
        }

        /// <summary> Value for Column 'PK' </summary>
        public virtual System.Guid PK {
            get { 
                return this.GetRowValue<Guid>("PK", false);
            }
        }

        /// <summary> Value for Column 'RemarkUid' </summary>
        public virtual System.Guid RemarkUid {
            get { 
                return this.GetRowValue<Guid>("RemarkUid", false);
            }
        }

        /// <summary> Value for Column 'ResponsiblePersonUid' </summary>
        public virtual System.Guid ResponsiblePersonUid {
            get { 
                return this.GetRowValue<Guid>("ResponsiblePersonUid", false);
            }
        }

        /// <summary> Value for Column 'OwnerUid' </summary>
        public virtual System.Guid OwnerUid {
            get { 
                return this.GetRowValue<Guid>("OwnerUid", false);
            }
        }

        /// <summary> Value for Column 'Inactive' </summary>
        public virtual bool Inactive {
            get { 
                // Inactive is read with the nullable flag true while its type is plain bool,
                // unlike the surrounding Guid columns.
                return this.GetRowValue<bool>("Inactive", true);
            }
        }

        /// <summary> Reports null value columns.</summary>
        /// <remarks> Returns true, if the column is null in the database </remarks>
        /// <param name="propName">Name of the column.</param>
        [Neo.Core.Util.TraceAspect(Hide = true)]
        public override bool IsDBNullValue(string propName) {
            // Read under the context read lock for this table, like the other entity views.
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () => 
            { 
                switch (propName) {
                
                    // PK is checked here although the schema allows it to be DBNull and IsComplete
                    // does not require it.
                    case "PK": 
                        if (! (base.Row["PK"] == System.DBNull.Value)) {
                            return false;
                        }
        
                        return true;
                
                    case "RemarkUid": 
                        if (! (base.Row["RemarkUid"] == System.DBNull.Value)) {
                            return false;
                        }
        
                        return true;
                
                    case "ResponsiblePersonUid": 
                        if (! (base.Row["ResponsiblePersonUid"] == System.DBNull.Value)) {
                            return false;
                        }
        
                        return true;
                
                    case "OwnerUid": 
                        if (! (base.Row["OwnerUid"] == System.DBNull.Value)) {
                            return false;
                        }
        
                        return true;
                
                    // Inactive is the only listed column that the schema marks nullable in neither
                    // way yet IsComplete requires; DBNull reports true.
                    case "Inactive": 
                        if (base.Row["Inactive"] == System.DBNull.Value) {
                            return true;
                        }
                        return false;        
                    // ResponsiblePersonUid is listed above, so only unknown names reach this
                    // default.
                    default: 
                        return false;
                
                }
            } );
        }

        /// <summary>Gets a value indicating whether all required data members are filled with valid data.</summary>
        public override bool IsComplete {
            get { 

                // PK and ResponsiblePersonUid are not required, so a row missing either still
                // counts as complete.
                if (base.Row["RemarkUid"] == System.DBNull.Value) {
                    return false;
                }

                if (base.Row["OwnerUid"] == System.DBNull.Value) {
                    return false;
                }

                if (base.Row["Inactive"] == System.DBNull.Value) {
                    return false;
                }
                
                // Complete only when RemarkUid, OwnerUid and Inactive all hold values, matching
                // IsRequired.
                return true;
            }
        }
        
        /// <summary>
        /// Gets the value for the specified Property
        ///     including child objects to be used for editing control binding.
        /// </summary>
        [Neo.Core.Util.TraceAspect(Hide = true)]
        public override object GetProperty(string propName) {
            switch (propName) {
            
                case "PK": return PK;
                
                case "RemarkUid": return RemarkUid;
                
                case "ResponsiblePersonUid": return ResponsiblePersonUid;
                
                case "OwnerUid": return OwnerUid;
                
                // Inactive returns null for DBNull here, although its typed property is a plain
                // bool.
                case "Inactive": 
                    if (base.Row["Inactive"] == System.DBNull.Value) {
                        return null;
                    }
                    return Inactive;        
                default: return base.GetProperty(propName);
            }
        }
    }
}
