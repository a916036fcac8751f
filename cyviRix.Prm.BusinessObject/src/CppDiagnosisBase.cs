/*
 * Exposes one row of the CppDiagnosis table as typed properties, with row reads and writes wrapped
 * in the context's per-table read or write lock. The constructor fills defaults into newly created
 * rows and registers the "Cpp" relation. The string-keyed IsDBNullValue, GetProperty and
 * SetProperty members map column names onto the typed properties and turn DBNull into null and
 * back. LastModifiedDate is stored in UTC and shown in local time. The Cpp and CppPreferred
 * properties resolve the related ListCpp through the CppUid column.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;

    #region CppDiagnosisBase
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class CppDiagnosisBase : EntityObject<CppDiagnosis>
    {
				public CppDiagnosisBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
				{
                    // Defaults are applied only to newly created objects, so rows loaded from
                    // storage keep their values. Each default is written only where the column is
                    // still DBNull, so a value already in the row is kept. The whole block runs
                    // under one write lock on this table.
                    if (this.IsCreated)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                            () =>
                            {
					    	    // A created row with no key gets a fresh Guid, and DisplayOrder
					    	    // and UserDefined also get defaults below. These are the three
					    	    // columns IsComplete checks, so a freshly created object passes
					    	    // IsComplete.
					    	    if (Row["CppDiagnosisUid"] == DBNull.Value)
						    	    Row["CppDiagnosisUid"] = Guid.NewGuid();
					    	    if (Row["DisplayOrder"] == DBNull.Value)
						    	    Row["DisplayOrder"] = 0;
					    	    // UtcNow matches the UTC storage that the LastModifiedDate getter
					    	    // converts back to local time.
					    	    if (Row["LastModifiedDate"] == DBNull.Value)
						    	    Row["LastModifiedDate"] = DateTime.UtcNow;
					    	    if (Row["UserDefined"] == DBNull.Value)
						    	    Row["UserDefined"] = 1;

                            });
                    }

            // Runs for both created and loaded objects and registers the entity map's relation
            // info under the key "Cpp".
            AddRelation("Cpp", EntityMap.GetRelationInfo("Cpp"));
				}

		/// <summary>This object's CppDiagnosisUid property</summary>
		public virtual Guid CppDiagnosisUid
		{
			get { return GetRowValue<Guid>("CppDiagnosisUid", false); }
			set { SetRowValue<Guid>("CppDiagnosisUid", value, true); }
		}

		/// <summary>This object's CppUid property</summary>
		public virtual Guid CppUid
		{
			get { return GetRowValue<Guid>("CppUid", false); }
			set { SetRowValue<Guid>("CppUid", value, false); }
		}

		/// <summary>This object's Code9 property</summary>
		public virtual System.String Code9
		{
			get { return GetRowValue<System.String>("Code9", false); }
			set { SetRowValue<System.String>("Code9", value, false); }
		}

		/// <summary>This object's Code10 property</summary>
		public virtual System.String Code10
		{
			get { return GetRowValue<System.String>("Code10", false); }
			set { SetRowValue<System.String>("Code10", value, false); }
		}

		/// <summary>This object's CodeDescription property</summary>
		public virtual System.String CodeDescription
		{
			get { return GetRowValue<System.String>("CodeDescription", false); }
			set { SetRowValue<System.String>("CodeDescription", value, false); }
		}

		/// <summary>This object's Name property</summary>
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", false); }
			set { SetRowValue<System.String>("Name", value, false); }
		}

		/// <summary>This object's DisplayOrder property</summary>
		public virtual int DisplayOrder
		{
			get { return GetRowValue<int>("DisplayOrder", true);	 }
			set { SetRowValue<int>("DisplayOrder", value, true); }
		}
		/// <summary>This object's SnomedCTConceptId property</summary>
		public virtual System.Int64 SnomedCTConceptId
		{
			get { return GetRowValue<System.Int64>("SnomedCTConceptId", false); }
			set { SetRowValue<System.Int64>("SnomedCTConceptId", value, false); }
		}
		/// <summary>Nullable version of the SnomedCTConceptId property</summary>
		public virtual System.Nullable<System.Int64> SnomedCTConceptIdNull
		{
			get
			{
                    // Reads the raw cell under the read lock. DBNull gives null; otherwise the
                    // value comes from the typed SnomedCTConceptId property.
                    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                        () =>
                        {
                            var value = Row["SnomedCTConceptId"];
                            if (value == DBNull.Value) return (System.Nullable<System.Int64>)null;
                            
                            return SnomedCTConceptId; 
                        });
			}
            set
            {
                // Null is written as DBNull directly because the typed Int64 setter cannot hold
                // null. A value goes through the typed setter.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                    () =>
                    {
                        if(!value.HasValue)
                        {
                            Row["SnomedCTConceptId"] = DBNull.Value;
                        }
                        else
                        {
                            SnomedCTConceptId = value.Value;
                        }
                    });
            }
		}

		/// <summary>This object's LastModifiedByUid property</summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>This object's LastModifiedDate property</summary>
		public virtual DateTime LastModifiedDate
		{
			get 
			{
				// DateTime.MinValue is returned unconverted so the unset value is not shifted by
				// the local offset. Example: a stored 12:00 UTC reads as 14:00 on a machine at
				// UTC+2.
				System.DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
				return (value == DateTime.MinValue ? value : value.ToLocalTime());
			}
			set 
			{				
				// The value is already a DateTime, so ChangeType yields it unchanged. It is
				// converted to UTC before storing, and MinValue is stored as is.
				DateTime valueCast = (DateTime)Convert.ChangeType(value, typeof(DateTime));			
				SetRowValue<DateTime>("LastModifiedDate", ((valueCast == DateTime.MinValue) ? valueCast : valueCast.ToUniversalTime()), true);
			}
		}

		/// <summary>This object's UserDefined property</summary>
		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined", true);	 }
			set { SetRowValue<short>("UserDefined", value, true); }
		}


		public virtual cyviRix.Prm.BusinessObject.ListCpp Cpp
		{
			get 
			{
				//If all columns are DBNull return null
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["CppUid"]);
				// The CppUid cell is read under the read lock, and the related object is then
				// looked up through GetRelatedObject outside that lock. A row with no CppUid
				// yields null without any lookup.
				if (value != DBNull.Value)
				{
					return (ListCpp)GetRelatedObject("ListCpp", value);
				}
				else
				{
					return null;
				}
			}

			set
			{
				//If the related object is null all columns become DBNull
				SetRelatedObject(value, "CppUid", "CppUid");
			}
		}


		public virtual ListCpp CppPreferred
		{
			get 
			{
					// Uses the same null rule as Cpp, but loads the ListCpp straight from the
					// context with LoadRules.Preferred, all inside the read lock.
					return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
						() =>
						{
							//If all columns are DBNull return null
							var value = Row["CppUid"];
							if (value != DBNull.Value)
							{
								return Context.GetObjectFromTable<ListCpp>(value, Neo.Core.ObjectContext.LoadRules.Preferred);
							}
							else
							{
								return (ListCpp)null;
							}
						});
			}

			set
			{
				//If the related object is null all columns become DBNull
				SetRelatedObject(value, "CppUid", "CppUid");
			}
		}

        #region Framework overrides
        /// <summary>#metadoc Determines if the property with the specified name is set to DBNull</summary>
        /// <param name="propName">#metadoc Name of the property on the object to check for &lt;see cref="DBNull"/>&lt;/see></param>
        /// <returns>#metadoc Boolean value representing if the property given is DBNull</returns>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                () =>
                {
                    // Only the eleven column names are matched. Any other name, including the
                    // relation name "Cpp" or a misspelling, returns false rather than throwing.
                    return propName switch
                {
					"CppDiagnosisUid" => Row["CppDiagnosisUid"] == DBNull.Value,
					"CppUid" => Row["CppUid"] == DBNull.Value,
					"Code9" => Row["Code9"] == DBNull.Value,
					"Code10" => Row["Code10"] == DBNull.Value,
					"CodeDescription" => Row["CodeDescription"] == DBNull.Value,
					"Name" => Row["Name"] == DBNull.Value,
					"DisplayOrder" => Row["DisplayOrder"] == DBNull.Value,
					"SnomedCTConceptId" => Row["SnomedCTConceptId"] == DBNull.Value,
					"LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value,
					"LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value,
					"UserDefined" => Row["UserDefined"] == DBNull.Value,

                    _ => false,
                };
                });
        }

        /// <summary>#metadoc Determines whether the object's required properties have values</summary>
        public override bool IsComplete
        {
            get
            {
                // Requires the primary key, DisplayOrder and UserDefined. The nullable columns and
                // LastModifiedDate are not checked here.
                return !(
						Row["CppDiagnosisUid"] == DBNull.Value ||
						Row["DisplayOrder"] == DBNull.Value ||
						Row["UserDefined"] == DBNull.Value);
            }
        }

        /// <summary>#metadoc Gets the value of the property with the specified name</summary>
        /// <param name="propName">#metadoc Name of the property on the object to get the property value for</param>
        /// <returns>#metadoc Value of the property with the specificed name</returns>
        /// <remarks>#metadoc Returns <c>null</c> if the value of the specified property is <c>DBNull.Value</c>.
        /// Use the <see cref="IsDBNullValue">IsDBNullValue</see> method to test if a property is <c>DBNull.Value</c> </remarks>
       public override object GetProperty(string propName)
        {					
            // Nullable columns return null for DBNull without calling the typed getter.
            // CppDiagnosisUid, CppUid and LastModifiedByUid always go through their typed getters,
            // so DBNull there gives whatever GetRowValue returns. "Cpp" returns the related
            // object, and unknown names go to the base class.
            return propName switch
            {
				"CppDiagnosisUid" => 
					this.CppDiagnosisUid,
				"CppUid" => 
					this.CppUid,
				"Code9" =>
					Row["Code9"] != DBNull.Value ? this.Code9 : null, // Nullable
				"Code10" =>
					Row["Code10"] != DBNull.Value ? this.Code10 : null, // Nullable
				"CodeDescription" =>
					Row["CodeDescription"] != DBNull.Value ? this.CodeDescription : null, // Nullable
				"Name" =>
					Row["Name"] != DBNull.Value ? this.Name : null, // Nullable
				"DisplayOrder" =>
					Row["DisplayOrder"] != DBNull.Value ? this.DisplayOrder : null, // Nullable
				"SnomedCTConceptId" =>
					Row["SnomedCTConceptId"] != DBNull.Value ? this.SnomedCTConceptId : null, // Nullable
				"LastModifiedByUid" => 
					this.LastModifiedByUid,
				"LastModifiedDate" =>
					Row["LastModifiedDate"] != DBNull.Value ? this.LastModifiedDate : null, // Nullable
				"UserDefined" =>
					Row["UserDefined"] != DBNull.Value ? this.UserDefined : null, // Nullable
				"Cpp" => 
					Cpp,

                _ => base.GetProperty(propName),
            };
        }

        /// <summary>#metadoc Sets the value of the property with the specified name</summary>
        /// <param name="propName">#metadoc Name of the property on the object to set the property value for</param>
        /// <param name="value">#metadoc Value of the property to set</param>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
				// For the three Guid columns, null becomes Guid.Empty rather than DBNull, so
				// CppUid cannot be cleared to DBNull through SetProperty. A non-null value must
				// already be a Guid, because Convert.ChangeType does not convert a string to Guid
				// and throws InvalidCastException.
				case "CppDiagnosisUid":
					CppDiagnosisUid = (value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
					return;
				case "CppUid":
					CppUid = (value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
					return;
				case "Code9":
                    // For the nullable columns, null writes DBNull under the write lock, bypassing
                    // the typed setter. Any other value is converted with Convert.ChangeType
                    // first.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                            () => Row["Code9"] = DBNull.Value);
                    else
					    Code9 = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "Code10":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                            () => Row["Code10"] = DBNull.Value);
                    else
					    Code10 = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "CodeDescription":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                            () => Row["CodeDescription"] = DBNull.Value);
                    else
					    CodeDescription = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "Name":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                            () => Row["Name"] = DBNull.Value);
                    else
					    Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				// Convert.ChangeType accepts convertible input, so the string "5" becomes 5.
				// Unconvertible text throws FormatException.
				case "DisplayOrder":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                            () => Row["DisplayOrder"] = DBNull.Value);
                    else
					    DisplayOrder = (int)Convert.ChangeType(value, typeof(int));
					return;
				case "SnomedCTConceptId":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                            () => Row["SnomedCTConceptId"] = DBNull.Value);
                    else
					    SnomedCTConceptId = (System.Int64)Convert.ChangeType(value, typeof(System.Int64));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (value == null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
					return;
				case "LastModifiedDate":
                    // Null clears the column, but IsRequired in the map still lists
                    // LastModifiedDate. A non-null value goes through the property setter, so it
                    // is converted to UTC before it is stored.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                            () => Row["LastModifiedDate"] = DBNull.Value);
                    else
					    LastModifiedDate =
							(DateTime)Convert.ChangeType(value, typeof(DateTime));
					return;
				// The conversion is checked against Int16, so 40000 throws OverflowException
				// because the largest short is 32767.
				case "UserDefined":
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
                            () => Row["UserDefined"] = DBNull.Value);
                    else
					    UserDefined = (short)Convert.ChangeType(value, typeof(short));
					return;

                // Unmatched names go to the base implementation, and that includes "Cpp", which
                // GetProperty handles here.
                default:
                    base.SetProperty(propName, value);
                    return;
            }
        }
        #endregion
    }
    #endregion CppDiagnosisBase
}
