/*
 * Wraps one HL7MappedSegment DataRow as a typed entity. Each property reads and writes its column
 * through GetRowValue and SetRowValue, and the constructor fills defaults into new rows under the
 * context's write lock for the table. The segment owns a relation to its HL7MappedField children,
 * which is created and registered in the constructor and exposed read-only. GetProperty and
 * SetProperty give access by column name, turning DBNull into null on read and null into DBNull on
 * write, except for the two Guid columns. HL7MappedSegmentRelation and HL7MappedSegmentFactory are
 * typed wrappers over Neo's relation and factory bases for listing, sorting, finding and creating
 * segments by Guid key.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Data;
    using System.Collections.Generic;
      using System.Reflection;
     using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;


    ///<summary>
    /// The strongly typed base generated entity object
    ///</summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HL7MappedSegmentBase : EntityObject<HL7MappedSegment>
    {
     
        /// <summary>
        /// Defaults are written before the child relation is built. For a new row, the key column
        /// is therefore already filled when the relation object is created.
        /// </summary>
        public HL7MappedSegmentBase(System.Data.DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
			// Defaults are applied only when IsCreated is true; otherwise the row is left exactly
			// as it came in, including any DBNull cells.
			if (IsCreated)
			{
				// All defaults are written inside one write lock keyed by the table name, the same
				// key IsDBNullValue uses for its read lock.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
                                        // Each default replaces only DBNull, so a value already in
                                        // the row, such as a key set by the caller, is kept. A
                                        // missing key gets a fresh Guid.
                                        if (Row["HL7MappedSegmentUid"] == System.DBNull.Value) { Row["HL7MappedSegmentUid"] = Guid.NewGuid();}
                     if (Row["Inactive"] == System.DBNull.Value) { Row["Inactive"] = false;}
                     if (Row["DisplayOrder"] == System.DBNull.Value) { Row["DisplayOrder"] = (int)0;}
                     // UserDefined defaults to 1, unlike the other numeric defaults of 0 and
                     // false.
                     if (Row["UserDefined"] == System.DBNull.Value) { Row["UserDefined"] = 1;}
                     // Stored in UTC, which the LastModifiedDate getter converts back to local
                     // time.
                     if (Row["LastModifiedDate"] == System.DBNull.Value) { Row["LastModifiedDate"] = DateTime.UtcNow;}
                                        });

}
            // Rule.None is used for both updates and deletes, so the relation cascades no changes
            // from this segment to its fields.
            _HL7MappedFieldHL7MappedSegment = new HL7MappedFieldRelation(this, "HL7MappedFieldHL7MappedSegment", Rule.None, Rule.None);
            // The same relation name is given to the relation object and to emap.GetRelationInfo,
            // so the map must know a relation by exactly that name.
            AddRelation<HL7MappedField>("HL7MappedFieldHL7MappedSegment", emap.GetRelationInfo("HL7MappedFieldHL7MappedSegment"), _HL7MappedFieldHL7MappedSegment);
        }

		#region Properties

public virtual System.Guid HL7MappedSegmentUid
            {
			get { return GetRowValue<System.Guid>("HL7MappedSegmentUid", false); }
			set { SetRowValue<System.Guid>("HL7MappedSegmentUid", value, true); }
            }

public virtual System.String MessageType
            {
			get { return GetRowValue<System.String>("MessageType", false); }
			set { SetRowValue<System.String>("MessageType", value, false); }
            }

public virtual System.String Name
            {
			get { return GetRowValue<System.String>("Name", false); }
			set { SetRowValue<System.String>("Name", value, false); }
            }

public virtual System.Boolean Inactive
            {
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
            }

public virtual System.Int32 DisplayOrder
            {
			get { return GetRowValue<System.Int32>("DisplayOrder", true); }
			set { SetRowValue<System.Int32>("DisplayOrder", value, true); }
            }

public virtual System.String Notes
            {
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
            }

public virtual System.Int16 UserDefined
            {
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
            }

public virtual System.DateTime LastModifiedDate
            {
			// The row holds UTC, and the getter returns local time. DateTime.MinValue is passed
			// through unconverted. Example: 10:00 UTC stored on a machine at UTC+02:00 reads back
			// as 12:00.
			get { System.DateTime tmp =GetRowValue<System.DateTime>("LastModifiedDate", true);
			      if (tmp == System.DateTime.MinValue)
			         {return tmp; }
			      return tmp.ToLocalTime();
			    }
			// Converting a DateTime to DateTime leaves it unchanged. ToUniversalTime then treats a
			// Local or Unspecified value as local and leaves a Utc value as is, so 12:00 local at
			// UTC+02:00 is stored as 10:00. MinValue is stored without conversion.
			set { System.DateTime tmp =(System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
			     SetRowValue<System.DateTime>("LastModifiedDate", (tmp == System.DateTime.MinValue) ? tmp : tmp.ToUniversalTime(), true); }
            }

public virtual System.Guid LastModifiedByUid
            {
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
            }

		/// <summary>
		/// Set once in the constructor; the property below hands out this same object each time.
		/// </summary>
		private readonly HL7MappedFieldRelation _HL7MappedFieldHL7MappedSegment;
        /// <summary>
        /// Relation object representing HL7MappedFieldHL7MappedSegment naviagte to HL7MappedField objects.
        /// </summary>
        public HL7MappedFieldRelation HL7MappedFieldHL7MappedSegment
        {
            get { return _HL7MappedFieldHL7MappedSegment; }
        }




		#endregion

		#region Methods
        /// <summary>
        /// IsDBNullValue - HL7MappedSegment
        /// </summary>
         public override bool IsDBNullValue(string propName)
        {
        // Checks under the table's read lock. An unknown name answers false rather than throwing,
        // so the answer cannot tell an unknown column from a filled one.
        return this.Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, delegate
{
            switch (propName)
            {
                                                                                 case "HL7MappedSegmentUid":
                                    return Row["HL7MappedSegmentUid"] == System.DBNull.Value;
                                case "MessageType":
                                    return Row["MessageType"] == System.DBNull.Value;
                                case "Name":
                                    return Row["Name"] == System.DBNull.Value;
                                case "Inactive":
                                    return Row["Inactive"] == System.DBNull.Value;
                                case "DisplayOrder":
                                    return Row["DisplayOrder"] == System.DBNull.Value;
                                case "Notes":
                                    return Row["Notes"] == System.DBNull.Value;
                                case "UserDefined":
                                    return Row["UserDefined"] == System.DBNull.Value;
                                case "LastModifiedDate":
                                    return Row["LastModifiedDate"] == System.DBNull.Value;
                                case "LastModifiedByUid":
                                    return Row["LastModifiedByUid"] == System.DBNull.Value;
                                                default:
                    return false;
            }
});
        }
        #endregion
                /// <summary>
            /// IsComplete - HL7MappedSegment
            /// </summary>
                    public override bool IsComplete
        {
            // Checks only the four columns the constructor defaults, other than LastModifiedDate.
            // Name and MessageType may still be DBNull on a complete object. A new row is complete
            // at once, since its defaults fill all four.
            get
            {
                if (Row["HL7MappedSegmentUid"] == System.DBNull.Value) return false;
                if (Row["Inactive"] == System.DBNull.Value) return false;
                if (Row["DisplayOrder"] == System.DBNull.Value) return false;
                if (Row["UserDefined"] == System.DBNull.Value) return false;
                return true;
            }
        }
                /// <summary>
    /// GetProperty - HL7MappedSegment
    /// </summary>
         public override object GetProperty(string propName)
        {
                                                
                    			              // The two Guid columns are returned through their
                    			              // properties without a DBNull check. Every other
                    			              // column returns null when its cell is DBNull, and
                    			              // otherwise its boxed typed value, with
                    			              // LastModifiedDate in local time. Names not matched
                    			              // here go to the base class.
                    			              if(propName == "HL7MappedSegmentUid")
    				        { return HL7MappedSegmentUid; }
    				
                              if(propName == "MessageType")
    				        {
    				        	if(Row["MessageType"] == System.DBNull.Value) { return null;}
    				        	return MessageType; }
    				
                              if(propName == "Name")
    				        {
    				        	if(Row["Name"] == System.DBNull.Value) { return null;}
    				        	return Name; }
    				
                              if(propName == "Inactive")
    				        {
    				        	if(Row["Inactive"] == System.DBNull.Value) { return null;}
    				        	return Inactive; }
    				
                              if(propName == "DisplayOrder")
    				        {
    				        	if(Row["DisplayOrder"] == System.DBNull.Value) { return null;}
    				        	return DisplayOrder; }
    				
                              if(propName == "Notes")
    				        {
    				        	if(Row["Notes"] == System.DBNull.Value) { return null;}
    				        	return Notes; }
    				
                              if(propName == "UserDefined")
    				        {
    				        	if(Row["UserDefined"] == System.DBNull.Value) { return null;}
    				        	return UserDefined; }
    				
                              if(propName == "LastModifiedDate")
    				        {
    				        	if(Row["LastModifiedDate"] == System.DBNull.Value) { return null;}
    				        	return LastModifiedDate; }
    				
                              if(propName == "LastModifiedByUid")
    				        { return LastModifiedByUid; }
    				                    return base.GetProperty(propName);
         }

                /// <summary>
    /// SetProperty - HL7MappedSegment
    /// </summary>
	public override void SetProperty(string propName, object value)
        {
                                    			              // Each value is converted with Convert.ChangeType to
                                    			              // the column's CLR type and set through its
                                    			              // property, so LastModifiedDate is converted to UTC.
                                    			              // Example: SetProperty("DisplayOrder", "5") stores
                                    			              // 5. For most columns a null value writes DBNull
                                    			              // directly under the write lock, but the two Guid
                                    			              // columns take Guid.Empty instead.
                                    			              if(propName == "HL7MappedSegmentUid")
    				        { HL7MappedSegmentUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); }
    				
                		              else if(propName == "MessageType")
    				        {
    				        	if (value == null)
    				        	{
    				        	// DBNull is written straight to the row, skipping the MessageType
    				        	// property setter.
    				        	this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate { return Row["MessageType"] = System.DBNull.Value;});
    				        	}
    				        	else
    				        	{
    				        	  MessageType = (System.String)Convert.ChangeType(value, typeof(System.String));
    				        	}
    				        }
    				
                		              else if(propName == "Name")
    				        {
    				        	if (value == null)
    				        	{
    				        	this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate { return Row["Name"] = System.DBNull.Value;});
    				        	}
    				        	else
    				        	{
    				        	  Name = (System.String)Convert.ChangeType(value, typeof(System.String));
    				        	}
    				        }
    				
                		              else if(propName == "Inactive")
    				        {
    				        	if (value == null)
    				        	{
    				        	this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate { return Row["Inactive"] = System.DBNull.Value;});
    				        	}
    				        	else
    				        	{
    				        	  // A value Convert.ChangeType cannot turn into a Boolean, such as
    				        	  // the string "yes", throws before anything is written.
    				        	  Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
    				        	}
    				        }
    				
                		              else if(propName == "DisplayOrder")
    				        {
    				        	if (value == null)
    				        	{
    				        	this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate { return Row["DisplayOrder"] = System.DBNull.Value;});
    				        	}
    				        	else
    				        	{
    				        	  DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
    				        	}
    				        }
    				
                		              else if(propName == "Notes")
    				        {
    				        	if (value == null)
    				        	{
    				        	this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate { return Row["Notes"] = System.DBNull.Value;});
    				        	}
    				        	else
    				        	{
    				        	  Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
    				        	}
    				        }
    				
                		              else if(propName == "UserDefined")
    				        {
    				        	if (value == null)
    				        	{
    				        	this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate { return Row["UserDefined"] = System.DBNull.Value;});
    				        	}
    				        	else
    				        	{
    				        	  UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
    				        	}
    				        }
    				
                		              else if(propName == "LastModifiedDate")
    				        {
    				        	if (value == null)
    				        	{
    				        	this.Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, delegate { return Row["LastModifiedDate"] = System.DBNull.Value;});
    				        	}
    				        	else
    				        	{
    				        	  // Set through the property, so a non-null value is stored in
    				        	  // UTC; the null branch above writes DBNull without conversion.
    				        	  LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
    				        	}
    				        }
    				
                              else if(propName == "LastModifiedByUid")
    				        { LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); }
    				                  else
                {
                    // Names that match no column here are handled by the base entity.
                    base.SetProperty(propName, value);
                }            
                      }

}
    /// <summary>
    /// Object relation sets for HL7MappedSegment
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class HL7MappedSegmentRelation : Neo.Framework.ObjectRelationBase<HL7MappedSegment>{

            /// <summary>
            /// Typed relation holding HL7MappedSegment objects reached from the entity eo under the
            /// name aRelation. The second constructor also takes the update and delete rules.
            /// </summary>
            public HL7MappedSegmentRelation(Neo.Core.IEntityObject eo, string aRelation)
                : base(eo, aRelation)
        { }
            public HL7MappedSegmentRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
                : base(eo, aRelation, updateRule, deleteRule)
        { }
        /// <summary>
        /// Each list method starts from a new empty typed list from the shared EntityMapFactory and
        /// fills it from the relation, so every call returns a new list object.
        /// </summary>
        public Neo.Core.IEntityObjectList<HL7MappedSegment> GetReadOnlyList()
        {
                            Neo.Core.IEntityObjectList<HL7MappedSegment> tmp = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<HL7MappedSegment>();
            this.CopyToListAndMakeReadOnly(tmp);
            return tmp;
        }
        /// <summary>
        /// Sorts by one property in the given direction. The overloads below sort by several
        /// properties or by a custom comparer.
        /// </summary>
        public Neo.Core.IEntityObjectList<HL7MappedSegment> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<HL7MappedSegment> tmp = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<HL7MappedSegment>();
            this.CopyToListAndSort(tmp, propName, dir);
            return tmp;
        }
        public Neo.Core.IEntityObjectList<HL7MappedSegment> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<HL7MappedSegment> tmp = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<HL7MappedSegment>();
            this.CopyToListAndSort(tmp, propertyNames, dir);
            return tmp;
        }
        public Neo.Core.IEntityObjectList<HL7MappedSegment> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<HL7MappedSegment> tmp = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<HL7MappedSegment>();
            this.CopyToListAndSort(tmp, comparer);
            return tmp;
        }
        public Neo.Core.IEntityObjectList<HL7MappedSegment> Find(string qualifierFormat, params object[] parameters)
        {
            // Delegates to the base Find and casts its result to the typed list.
            return (Neo.Core.IEntityObjectList<HL7MappedSegment>)base.Find(qualifierFormat, parameters);
        }
    }
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class HL7MappedSegmentFactory : Neo.Framework.ObjectFactoryTable<HL7MappedSegment>
    {
        /// <summary>
        /// Creates and looks up HL7MappedSegment objects in one context, using a single Guid as the
        /// whole primary key.
        /// </summary>
        public HL7MappedSegmentFactory(Neo.Core.ObjectContext context) : base (context) { }
        public HL7MappedSegment CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in a one-element array because the base methods take key values
            // as an array, one per key column.
            return base.CreateObject(new object[] {pkvalue });
        }
        public HL7MappedSegment ReplaceObject(System.Guid arg0)
        {
            // Despite its name, this calls the base ReloadObject with the key.
            return base.ReloadObject(new Object[] { arg0 });
        }
        public HL7MappedSegment FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] { arg0});
        }
        public Neo.Core.IEntityObjectList<HL7MappedSegment> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }
        public Neo.Core.IEntityObjectList<HL7MappedSegment> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds a Qualifier from the format and parameters, then runs the typed Find above.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }
        public Neo.Core.IEntityObjectList<HL7MappedSegment> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure with args through the base FindStoredProcedure and
            // casts the result.
            return (Neo.Core.IEntityObjectList<HL7MappedSegment>)base.FindStoredProcedure(sSPName, args);
        }
        public Neo.Core.IEntityObjectList<HL7MappedSegment> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<HL7MappedSegment>)base.FindAllObjects();
        }
        public Neo.Core.IEntityObjectList<HL7MappedSegment> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike the other finders, this goes through the Context instead of the factory base.
            return (Neo.Core.IEntityObjectList<HL7MappedSegment>)Context.ReplaceEntityList(sSPName, args);
        }
		public Neo.Core.IEntityObjectList<HL7MappedSegment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // Builds the qualifier the same way as Find, and passes limit to the base
            // FindWithLimit.
            return (Neo.Core.IEntityObjectList<HL7MappedSegment>)base.FindWithLimit(limit, q);
        }
        }
}
