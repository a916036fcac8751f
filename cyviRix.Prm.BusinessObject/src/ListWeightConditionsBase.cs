using System;
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using FA = Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    /// <summary>
    /// A base class that represents an EntityObject for the 'ListWeightConditions' table.
    /// </summary>
    public class ListWeightConditionsBase : EntityObject<ListWeightConditions>
    {
        
        /// <summary>
        /// Constructs a EntityObject for the 'ListWeightConditions' table.
        /// </summary>
        public ListWeightConditionsBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
    		// Defaults are filled only on a newly created row, and only for columns still DBNull,
    		// so values already set by the caller or a PK initializer are kept.
    		if (IsCreated)
    		{
    			// The row is written under the table's write lock so other readers and writers of
    			// this table's rows see the defaults all at once.
    			this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
    			{
    				// A new row gets a fresh Guid as its primary key when none was supplied; the
    				// map also sets the column Unique.
    				if(base.Row["WeightConditionsUid"] == DBNull.Value)
    					base.Row["WeightConditionsUid"] = System.Guid.NewGuid();
    				if(base.Row["Inactive"] == DBNull.Value)
    					base.Row["Inactive"] = false;
    				// Stored in UTC; the LastModifiedDate getter turns it back into local time.
    				if(base.Row["LastModifiedDate"] == DBNull.Value)
    					base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
    				// New entries are marked as user-defined with 1; the column is TINYINT and
    				// read as a short.
    				if(base.Row["UserDefined"] == DBNull.Value)
    					base.Row["UserDefined"] = (short)1;

    			});
    			
    		}
        }


        /// <summary>
        /// This property maps to the 'WeightConditionsUid' column, which isn the PrimaryKey of the 'ListWeightConditions' table.
        /// </summary>
        /// <remarks>
        /// <para>Being the primary key, this column is guaranteed unique in this table.</para>
        ///
        /// <para>The following information is known about this column:
        /// <TABLE>
        /// <TR><TD><B>column name: </B></TD><TD>WeightConditionsUid</TD></TR>
        /// <TR><TD><B>type: </B></TD><TD>UNIQUEIDENTIFIER</TD></TR>
        /// <TR><TD><B>required: </B></TD><TD>True</TD></TR>
        /// </TABLE>
        /// </para>
        /// </remarks>
        /// <value type="Guid">Strong-typed Guid value, which maps to the 'WeightConditionsUid' column.
        /// Note that the value cannot be null and must be provided.</value>
        public virtual System.Guid WeightConditionsUid
        {
            get
            {
                // The second argument is false here, unlike the other required columns; the row
                // default and IsComplete keep this key from staying DBNull.
                return GetRowValue<Guid>("WeightConditionsUid", false);
            }

            set
            {
                SetRowValue<Guid>("WeightConditionsUid", value, true);
            }

        }

        /// <summary>
        /// This property maps to the 'ExternalID' column.
        /// </summary>
        /// <remarks>
        /// <para>The following information is known about this column:
        /// <TABLE>
        /// <TR><TD><B>column name: </B></TD><TD>ExternalID</TD></TR>
        /// <TR><TD><B>type: </B></TD><TD>VARCHAR</TD></TR>
        /// <TR><TD><B>required: </B></TD><TD>False</TD></TR>
        /// </TABLE>
        /// </para>
        /// </remarks>
        /// <value type="string">Strong-typed string value, which maps to the 'ExternalID' column.
        /// Note that the value can be also set to null.</value>
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }

            set
            {
                SetRowValue<string>("ExternalID", value, false);
            }

        }

        /// <summary>
        /// This property maps to the 'Inactive' column.
        /// </summary>
        /// <remarks>
        /// <para>The following information is known about this column:
        /// <TABLE>
        /// <TR><TD><B>column name: </B></TD><TD>Inactive</TD></TR>
        /// <TR><TD><B>type: </B></TD><TD>BIT</TD></TR>
        /// <TR><TD><B>required: </B></TD><TD>True</TD></TR>
        /// </TABLE>
        /// </para>
        /// </remarks>
        /// <value type="bool">Strong-typed bool value, which maps to the 'Inactive' column.
        /// Note that the value cannot be null and must be provided.</value>
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }

            set
            {
                SetRowValue<bool>("Inactive", value, true);
            }

        }

        /// <summary>
        /// This property maps to the 'Name' column.
        /// </summary>
        /// <remarks>
        /// <para>The following information is known about this column:
        /// <TABLE>
        /// <TR><TD><B>column name: </B></TD><TD>Name</TD></TR>
        /// <TR><TD><B>type: </B></TD><TD>VARCHAR</TD></TR>
        /// <TR><TD><B>required: </B></TD><TD>True</TD></TR>
        /// </TABLE>
        /// </para>
        /// </remarks>
        /// <value type="string">Strong-typed string value, which maps to the 'Name' column.
        /// Note that the value cannot be null and must be provided.</value>
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }

            set
            {
                SetRowValue<string>("Name", value, true);
            }

        }

        /// <summary>
        /// This property maps to the 'ANSICode' column.
        /// </summary>
        /// <remarks>
        /// <para>The following information is known about this column:
        /// <TABLE>
        /// <TR><TD><B>column name: </B></TD><TD>ANSICode</TD></TR>
        /// <TR><TD><B>type: </B></TD><TD>VARCHAR</TD></TR>
        /// <TR><TD><B>required: </B></TD><TD>False</TD></TR>
        /// </TABLE>
        /// </para>
        /// </remarks>
        /// <value type="string">Strong-typed string value, which maps to the 'ANSICode' column.
        /// Note that the value can be also set to null.</value>
        public virtual string ANSICode
        {
            get
            {
                return GetRowValue<string>("ANSICode", false);
            }

            set
            {
                SetRowValue<string>("ANSICode", value, false);
            }

        }

        /// <summary>
        /// This property maps to the 'Notes' column.
        /// </summary>
        /// <remarks>
        /// <para>The following information is known about this column:
        /// <TABLE>
        /// <TR><TD><B>column name: </B></TD><TD>Notes</TD></TR>
        /// <TR><TD><B>type: </B></TD><TD>TEXT</TD></TR>
        /// <TR><TD><B>required: </B></TD><TD>False</TD></TR>
        /// </TABLE>
        /// </para>
        /// </remarks>
        /// <value type="string">Strong-typed string value, which maps to the 'Notes' column.
        /// Note that the value can be also set to null.</value>
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }

            set
            {
                SetRowValue<string>("Notes", value, false);
            }

        }

        /// <summary>
        /// This property maps to the 'LastModifiedByUid' column.
        /// </summary>
        /// <remarks>
        /// <para>The following information is known about this column:
        /// <TABLE>
        /// <TR><TD><B>column name: </B></TD><TD>LastModifiedByUid</TD></TR>
        /// <TR><TD><B>type: </B></TD><TD>UNIQUEIDENTIFIER</TD></TR>
        /// <TR><TD><B>required: </B></TD><TD>False</TD></TR>
        /// </TABLE>
        /// </para>
        /// </remarks>
        /// <value type="Guid">Strong-typed Guid value, which maps to the 'LastModifiedByUid' column.
        /// Note that the value can be also set to null.</value>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                // Nullable column read as a non-nullable Guid; GetProperty hands this value back
                // without a DBNull check, unlike the string columns.
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }

            set
            {
                SetRowValue<Guid>("LastModifiedByUid", value, false);
            }

        }

        /// <summary>
        /// This property maps to the 'LastModifiedDate' column.
        /// </summary>
        /// <remarks>
        /// <para>The following information is known about this column:
        /// <TABLE>
        /// <TR><TD><B>column name: </B></TD><TD>LastModifiedDate</TD></TR>
        /// <TR><TD><B>type: </B></TD><TD>DATETIME</TD></TR>
        /// <TR><TD><B>required: </B></TD><TD>True</TD></TR>
        /// </TABLE>
        /// </para>
        /// </remarks>
        /// <value type="DateTime">Strong-typed DateTime value, which maps to the 'LastModifiedDate' column.
        /// Note that the value cannot be null and must be provided.</value>
        public virtual System.DateTime LastModifiedDate
        {
            get
            {
                // The column holds UTC; DateTime.MinValue is passed through unconverted so an
                // unset date stays MinValue instead of shifting by the local offset.
                var t = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return t == DateTime.MinValue ? t : t.ToLocalTime();
            }
            set
            {
                // Convert.ChangeType on a DateTime gives the same value back; the conversion below
                // changes only the Kind and offset.
                var t = (DateTime) Convert.ChangeType( value, typeof(DateTime) );
                // Local time is converted to UTC before storing, except MinValue, which is stored
                // as is so it never underflows when the offset is subtracted.
                SetRowValue<System.DateTime>("LastModifiedDate", ( t == DateTime.MinValue ? t : t.ToUniversalTime() ), true);
            }

        }

        /// <summary>
        /// This property maps to the 'UserDefined' column.
        /// </summary>
        /// <remarks>
        /// <para>The following information is known about this column:
        /// <TABLE>
        /// <TR><TD><B>column name: </B></TD><TD>UserDefined</TD></TR>
        /// <TR><TD><B>type: </B></TD><TD>TINYINT</TD></TR>
        /// <TR><TD><B>required: </B></TD><TD>True</TD></TR>
        /// </TABLE>
        /// </para>
        /// </remarks>
        /// <value type="short">Strong-typed short value, which maps to the 'UserDefined' column.
        /// Note that the value cannot be null and must be provided.</value>
        public virtual short UserDefined
        {
            get
            {
                // The column is TINYINT (0 to 255) but exposed as short, so values outside that
                // range are not stopped here.
                return GetRowValue<short>("UserDefined", true);
            }

            set
            {
                SetRowValue<short>("UserDefined", value, true);
            }

        }



    	/// <summary>
    	/// Reports whether the raw row cell is DBNull, which the typed getters hide behind
    	/// defaults. Unknown names return false, not an error.
    	/// </summary>
    	public override bool IsDBNullValue(string propName)
    	{
    		// Read lock keeps the check consistent with writers using the write lock on the same
    		// table.
    		return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
    		{
    			switch (propName) {
			
					case "WeightConditionsUid":
						return base.Row["WeightConditionsUid"] == DBNull.Value;
								
					case "ExternalID":
						return base.Row["ExternalID"] == DBNull.Value;
								
					case "Inactive":
						return base.Row["Inactive"] == DBNull.Value;
								
					case "Name":
						return base.Row["Name"] == DBNull.Value;
								
					case "ANSICode":
						return base.Row["ANSICode"] == DBNull.Value;
								
					case "Notes":
						return base.Row["Notes"] == DBNull.Value;
								
					case "LastModifiedByUid":
						return base.Row["LastModifiedByUid"] == DBNull.Value;
								
					case "LastModifiedDate":
						return base.Row["LastModifiedDate"] == DBNull.Value;
								
					case "UserDefined":
						return base.Row["UserDefined"] == DBNull.Value;
								
				}
    			return false;
    		});
    	}
		
		/// <summary>
		/// Gets if the EntityObject is complete.
		/// </summary>
		/// <value>Returns true if the EntityObject is complete; otherwise, false.</value>
		/// <remarks>	
		/// <para>
		/// In order the EntityObject to be considered complete, the primary key, Inactive, Name and UserDefined
		/// must be provided a value.
		/// </para>
		/// </remarks>
    	public override bool IsComplete {
    		get {
    			// LastModifiedDate is required by the map but is not checked here; the constructor
    			// fills it for new rows.
    			return	base.Row["WeightConditionsUid"] != DBNull.Value 
    					&& base.Row["Inactive"] != DBNull.Value 
    					&& base.Row["Name"] != DBNull.Value 
    					&& base.Row["UserDefined"] != DBNull.Value;
    		}
    	}
    	
		/// <summary>
		/// Gets an EntityObject property value.
		/// </summary>
		/// <param name="propName">The name of the EntityObject property.</param>
		/// <returns>The property value</returns>
		public override object GetProperty(string propName) {
    		// Nullable columns give null for DBNull so callers can tell an empty cell from a
    		// default value. Both Guid columns skip that check and always go through the typed
    		// getter.
    		switch (propName) {
			
				case "WeightConditionsUid":
					return WeightConditionsUid;
							
				case "ExternalID":
					if(base.Row["ExternalID"]==DBNull.Value)
						return null;
					return ExternalID;
							
				case "Inactive":
					if(base.Row["Inactive"]==DBNull.Value)
						return null;
					return Inactive;
							
				case "Name":
					if(base.Row["Name"]==DBNull.Value)
						return null;
					return Name;
							
				case "ANSICode":
					if(base.Row["ANSICode"]==DBNull.Value)
						return null;
					return ANSICode;
							
				case "Notes":
					if(base.Row["Notes"]==DBNull.Value)
						return null;
					return Notes;
							
				case "LastModifiedByUid":
					return LastModifiedByUid;
							
				case "LastModifiedDate":
					if(base.Row["LastModifiedDate"]==DBNull.Value)
						return null;
					return LastModifiedDate;
							
				case "UserDefined":
					if(base.Row["UserDefined"]==DBNull.Value)
						return null;
					return UserDefined;
							
				default:
					// Names not listed here fall through to the base lookup.
					break;
			}
			
			// will retrieve the value, no matter what type is it.
			return base.GetProperty(propName);
		}


		/// <summary>
		/// Sets an EntityObject property value.
		/// </summary>
		/// <param name="propName">The name of the EntityObject property.</param>
		/// <param name="value">The value to set.</param>
    	public override void SetProperty(string propName, object value) {
    		// A null value writes DBNull straight into the row under the write lock, bypassing the
    		// typed setter. For the Guid columns null becomes Guid.Empty instead.
    		switch (propName) {
			
				case "WeightConditionsUid":
					// null maps to Guid.Empty, so the key cannot be cleared to DBNull through this
					// path.
					WeightConditionsUid = (System.Guid) Convert.ChangeType(value==null? Guid.Empty : value, typeof(System.Guid));
							
					return;
							
				case "ExternalID":
					if(value==null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["ExternalID"] = DBNull.Value; });
					else
						ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
							
					return;
							
				case "Inactive":
					if(value==null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["Inactive"] = DBNull.Value; });
					else
						Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
							
					return;
							
				case "Name":
					if(value==null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["Name"] = DBNull.Value; });
					else
						Name = (System.String) Convert.ChangeType(value, typeof(System.String));
							
					return;
							
				case "ANSICode":
					if(value==null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["ANSICode"] = DBNull.Value; });
					else
						ANSICode = (System.String) Convert.ChangeType(value, typeof(System.String));
							
					return;
							
				case "Notes":
					if(value==null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["Notes"] = DBNull.Value; });
					else
						Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
							
					return;
							
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) Convert.ChangeType(value==null? Guid.Empty : value, typeof(System.Guid));
							
					return;
							
				case "LastModifiedDate":
					if(value==null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["LastModifiedDate"] = DBNull.Value; });
					else
						LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
							
					return;
							
				case "UserDefined":
					if(value==null)
						this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return base.Row["UserDefined"] = DBNull.Value; });
					else
						UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
							
					return;
							
				default:
					// Names not listed here go to the base implementation.
					base.SetProperty(propName, value);
					return;
			}
		}
	
    
    
    }

}
