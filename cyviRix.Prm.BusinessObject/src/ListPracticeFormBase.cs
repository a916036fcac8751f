using System;
using Neo.Framework;
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
	{	
    ///<summary>
    /// There are no comments for cyviRix.Prm.BusinessObject.ListPracticeForm in the schema.
    ///</summary>
    ///<remarks>
    ///This Class should not be used directly.  Modifications to the Business Rules should be 
    ///added to the cyviRix.Prm.BusinessObject.ListPracticeForm class
    ///</remarks>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListPracticeFormBase : EntityObject<ListPracticeForm>
		{
        private readonly RelPracticeFormPatientRelation _RelPracticeFormPatientPracticeForm;

        public ListPracticeFormBase( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
        {
            if ( IsCreated )
            {
                Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, (Action)(() =>
                {
                    if ( Row["PracticeFormUid"] == DBNull.Value )
                    {
				        Row["PracticeFormUid"] = Guid.NewGuid();
                    }

			        if ( Row["Inactive"] == DBNull.Value )
			        {
				        Row["Inactive"] = false;
                    }

			        if ( Row["UserDefined"] == DBNull.Value )
			        {
				        Row["UserDefined"] = 1;
                    }

			        if ( Row["LastModifiedDate"] == DBNull.Value )
			        {
				        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                }
                ) );

            }

            _RelPracticeFormPatientPracticeForm = new RelPracticeFormPatientRelation( this, "RelPracticeFormPatientPracticeForm",Rule.None,Rule.None );
            AddRelation<RelPracticeFormPatient>("RelPracticeFormPatientPracticeForm",EntityMap.GetRelationInfo("RelPracticeFormPatientPracticeForm"),_RelPracticeFormPatientPracticeForm);
            AddRelation("AttachmentGroup", EntityMap.GetRelationInfo("AttachmentGroup"));
        }
			
			
		
		
		
		
		///<summary>
        ///There is no comment for<br>
        ///Table: ListPracticeForm.PracticeFormUid<br>
        ///Column: PracticeFormUid
        ///</summary>		
		public virtual Guid PracticeFormUid
		{
			get
			{
				return GetRowValue<Guid>("PracticeFormUid", false);
			}
			
			set
			{
				SetRowValue<Guid>("PracticeFormUid",value,true);
			}
		} 
		
		
		
		
		///<summary>
        ///<br>
        ///Table: ListPracticeForm.ExternalID<br>
        ///Column: ExternalID
        ///</summary>		
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}
			
			set
			{
				SetRowValue<string>("ExternalID",value,false);
			}
		} 
		
		
		
		
		///<summary>
        ///There is no comment for<br>
        ///Table: ListPracticeForm.AttachmentGroupUid<br>
        ///Column: AttachmentGroupUid
        ///</summary>		
		public virtual Guid AttachmentGroupUid
		{
			get
			{
				return GetRowValue<Guid>("AttachmentGroupUid", false);
			}
			
			set
			{
				SetRowValue<Guid>("AttachmentGroupUid",value,true);
			}
		} 
		
		
		
		
		///<summary>
        ///<br>
        ///Table: ListPracticeForm.Inactive<br>
        ///Column: Inactive
        ///</summary>		
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			
			set
			{
				SetRowValue<bool>("Inactive",value,true);
			}
		} 
		
		
		
		
		///<summary>
        ///<br>
        ///Table: ListPracticeForm.Name<br>
        ///Column: Name
        ///</summary>		
		public virtual string Name
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
			
			set
			{
				SetRowValue<string>("Name",value,true);
			}
		} 
		
		
		
		
		///<summary>
        ///<br>
        ///Table: ListPracticeForm.UserDefined<br>
        ///Column: UserDefined
        ///</summary>		
		public virtual short UserDefined
		{
			get
			{
				return GetRowValue<short>("UserDefined", true);
			}
			
			set
			{
				SetRowValue<short>("UserDefined",value,true);
			}
		} 
		
		
		
		
		///<summary>
        ///<br>
        ///Table: ListPracticeForm.Notes<br>
        ///Column: Notes
        ///</summary>		
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			
			set
			{
				SetRowValue<string>("Notes",value,false);
			}
		} 
		
		
		
		
		///<summary>
        ///<br>
        ///Table: ListPracticeForm.LastModifiedByUid<br>
        ///Column: LastModifiedByUid
        ///</summary>		
		public virtual Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			
			set
			{
				SetRowValue<Guid>("LastModifiedByUid",value,false);
			}
		} 
		
		
		///<summary>
        ///<br>
        ///Table: ListPracticeForm.LastModifiedDate<br>
        ///Column: LastModifiedDate
        ///</summary>		
		public virtual DateTime LastModifiedDate
		{
			get
			{
				DateTime val = GetRowValue<DateTime>("LastModifiedDate", true);
				return val == DateTime.MinValue ? val : val.ToLocalTime();
			}
			
			set
			{
				DateTime val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate",val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		} 
		
		
		
		#region " Related Objects "

		#region " AttachmentGroup "
				
		///<summary>
		/// The object referred to by the property AttachmentGroupUid.
		///</summary>
		public virtual AttachmentGroup AttachmentGroup
		{
			get
			{
                object pkvalue = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, (Func<object>)(() => Row["AttachmentGroupUid"] ) );
				if (object.ReferenceEquals(pkvalue, DBNull.Value))
				{
					return null;
                }
                else
                {
				    return (AttachmentGroup) GetRelatedObject("AttachmentGroup", pkvalue);
				}
			}
			
			set
			{
				SetRelatedObject(value,"AttachmentGroupUid","AttachmentGroupUid" );
			}
        }

        /// <summary>
        /// The preferred object referred to by the property AttachmentGroupUid.
        /// </summary>
        public virtual AttachmentGroup AttachmentGroupPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<AttachmentGroup>(emap.TableName, (Func<AttachmentGroup>)(() =>
                {
                    var pkvalue = Row["AttachmentGroupUid"];
                    return !object.ReferenceEquals(pkvalue, DBNull.Value)
                        ? this.Context.GetObjectFromTable<AttachmentGroup>(pkvalue, ObjectContext.LoadRules.Preferred)
                        : null;
                } ) );
            }

            set
            {
                this.SetRelatedObject(value, "AttachmentGroupUid", "AttachmentGroupUid");
            }
        }

		#endregion


		#endregion

		#region " Child Relationship Objects "

		public RelPracticeFormPatientRelation RelPracticeFormPatientPracticeForm
		{
			get
			{
				return _RelPracticeFormPatientPracticeForm;
			}
		}		


		#endregion


		// DO NOT EDIT THIS METHOD! 
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, (Func<bool>)(() =>
            {
                switch (propName)
                {
				    
				    case "PracticeFormUid": 
						return Row["PracticeFormUid"] == DBNull.Value;
						
				    case "ExternalID": 
						return Row["ExternalID"] == DBNull.Value;
						
				    case "AttachmentGroupUid": 
						return Row["AttachmentGroupUid"] == DBNull.Value;
						
				    case "Inactive": 
						return Row["Inactive"] == DBNull.Value;
						
				    case "Name": 
						return Row["Name"] == DBNull.Value;
						
				    case "UserDefined": 
						return Row["UserDefined"] == DBNull.Value;
						
				    case "Notes": 
						return Row["Notes"] == DBNull.Value;
						
				    case "LastModifiedByUid": 
						return Row["LastModifiedByUid"] == DBNull.Value;
						
				    case "LastModifiedDate": 
						return Row["LastModifiedDate"] == DBNull.Value;
						
				    default:
					    return false;
				}
            }
            ) );
        }
	

	
		public override Boolean IsComplete
		{
	        get
	        {
		        return 
							Row["PracticeFormUid"] != DBNull.Value && 			
							Row["AttachmentGroupUid"] != DBNull.Value && 			
							Row["Inactive"] != DBNull.Value && 			
							Row["Name"] != DBNull.Value && 			
							Row["UserDefined"] != DBNull.Value ;
			}
		}
	
	
		public override Object GetProperty(string propName)
		{
			switch(propName)
			{
				
				case "PracticeFormUid": 
					return PracticeFormUid;
			
				case "ExternalID": 
					if (Row["ExternalID"] == DBNull.Value) return null;
					return ExternalID;
			
				case "AttachmentGroupUid": 
					return AttachmentGroupUid;
			
				case "Inactive": 
					if (Row["Inactive"] == DBNull.Value) return null;
					return Inactive;
			
				case "Name": 
					if (Row["Name"] == DBNull.Value) return null;
					return Name;
			
				case "UserDefined": 
					if (Row["UserDefined"] == DBNull.Value) return null;
					return UserDefined;
			
				case "Notes": 
					if (Row["Notes"] == DBNull.Value) return null;
					return Notes;
			
				case "LastModifiedByUid": 
					return LastModifiedByUid;
			
				case "LastModifiedDate": 
					if (Row["LastModifiedDate"] == DBNull.Value) return null;
					return LastModifiedDate;
			    
				case "AttachmentGroup": 
					return AttachmentGroup;
			
				default:
					return base.GetProperty(propName);
			}
		}
		
		
		public override void SetProperty(string propName, Object value)
		{
			switch(propName)
			{
				
				case "PracticeFormUid": 
					PracticeFormUid = (Guid)Convert.ChangeType((value == null)?Guid.Empty:value, typeof(Guid));
					break;
			
				case "ExternalID": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, (Func<object>)(() => Row["ExternalID"] = DBNull.Value) );
					else ExternalID = (string)Convert.ChangeType(value, typeof(string));
					break;
			
				case "AttachmentGroupUid": 
					AttachmentGroupUid = (Guid)Convert.ChangeType((value == null)?Guid.Empty:value, typeof(Guid));
					break;
			
				case "Inactive": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, (Func<object>)(() => Row["Inactive"] = DBNull.Value) );
					else Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
			
				case "Name": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, (Func<object>)(() => Row["Name"] = DBNull.Value) );
					else Name = (string)Convert.ChangeType(value, typeof(string));
					break;
			
				case "UserDefined": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, (Func<object>)(() => Row["UserDefined"] = DBNull.Value) );
					else UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
			
				case "Notes": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, (Func<object>)(() => Row["Notes"] = DBNull.Value) );
					else Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
			
				case "LastModifiedByUid": 
					LastModifiedByUid = (Guid)Convert.ChangeType((value == null)?Guid.Empty:value, typeof(Guid));
					break;
			
				case "LastModifiedDate": 
					if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, (Func<object>)(() => Row["LastModifiedDate"] = DBNull.Value) );
					else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
		
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		
		
		
    }
}
