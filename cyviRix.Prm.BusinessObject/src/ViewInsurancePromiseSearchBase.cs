using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// ViewInsurancePromiseSearch local field-based business class responsible for implementing all property getters/setters and constructor.
	///
	/// Subclasses can add domain specific methods as this class is overwritten during code generation. Any custom code in this class will be lost when the object model or the base class is regenerated.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewInsurancePromiseSearchBase : Neo.Framework.EntityObject<ViewInsurancePromiseSearch>, Neo.Core.IHasCustomType
	{
		/// <summary>
		/// Cached wrapper over the XML-typed "Phone1" column, built on first access and dropped by
		/// ReloadProperties so the next read rebuilds it from the row.
		/// </summary>
		protected Phone phone1;
		
		//
		// constructor function (used by factory for creating new instance)
		//
		public ViewInsurancePromiseSearchBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// we want to load resource classes such that the extended properties containing them don't blow up 
			// in serialization contexts
			object o = IsCreated;
		}
		
		/// <summary>
		/// Property InsurancePromiseUid
		/// </summary>
		public virtual System.Guid InsurancePromiseUid
		{
			get { return GetRowValue<System.Guid>("InsurancePromiseUid", false); }
		}

		/// <summary>
		/// Property InsurancePayerContactUid
		/// </summary>
		public virtual System.Guid InsurancePayerContactUid
		{
			get { return GetRowValue<System.Guid>("InsurancePayerContactUid", false); }
		}

		/// <summary>
		/// Property ExternalID
		/// </summary>
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
		}

		/// <summary>
		/// Property ContactName
		/// </summary>
		public virtual string ContactName
		{
			get { return GetRowValue<string>("ContactName", false); }
		}

		/// <summary>
		/// Property Amount
		/// </summary>
		public virtual decimal Amount
		{
			get { return GetRowValue<decimal>("Amount", false); }
		}
		/// <summary>
		/// Property Amount that is nullable
		/// </summary>
		public virtual decimal? AmountNull
		{
			get
			{
				// Reads the raw row under the table's read lock so the DBNull check and the value
				// read see the same row state.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					object value = Row["Amount"];
					// Amount alone cannot tell a stored zero from a missing value, so the raw cell
					// is tested for DBNull first; a null cell gives null, not 0.
					return (value == DBNull.Value) ? default(decimal?) : Amount;
				});
			}
		}

		/// <summary>
		/// Property PromiseMade
		/// </summary>
		public virtual Neo.Core.NeoDate PromiseMade
		{
			get { return GetRowValue<Neo.Core.NeoDate>("PromiseMade", false); }
		}

		/// <summary>
		/// Property PromisedBy
		/// </summary>
		public virtual Neo.Core.NeoDate PromisedBy
		{
			get { return GetRowValue<Neo.Core.NeoDate>("PromisedBy", false); }
		}

		/// <summary>
		/// Property Notes
		/// </summary>
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
		}

		/// <summary>
		/// Property CorporationUid
		/// </summary>
		public virtual System.Guid CorporationUid
		{
			get { return GetRowValue<System.Guid>("CorporationUid", false); }
		}

		/// <summary>
		/// Property InsurancePayer
		/// </summary>
		public virtual string InsurancePayer
		{
			// InsurancePayer is read with true as the second argument, unlike ExternalID and other
			// optional strings; IsBroken and IsCompleted are read the same way.
			get { return GetRowValue<string>("InsurancePayer", true); }
		}

		/// <summary>
		/// Property InsurancePlan
		/// </summary>
		public virtual string InsurancePlan
		{
			get { return GetRowValue<string>("InsurancePlan", false); }
		}

		/// <summary>
		/// Property Phone1
		/// </summary>
		public virtual Phone Phone1
		{
			get 
			{ 
				// Lazy creation; the same Phone instance is returned until ReloadProperties clears
				// it, so edits made on it persist until Validate writes them back.
				if (phone1 == null)
				{
					phone1 = new Phone(this, "Phone1");
				}
				return phone1;
			}
		}

		/// <summary>
		/// Property PhoneNumber
		/// </summary>
		public virtual string PhoneNumber
		{
			get { return GetRowValue<string>("PhoneNumber", false); }
		}

		/// <summary>
		/// Property PhoneType
		/// </summary>
		public virtual string PhoneType
		{
			get { return GetRowValue<string>("PhoneType", false); }
		}

		/// <summary>
		/// Property Email1
		/// </summary>
		public virtual string Email1
		{
			get { return GetRowValue<string>("Email1", false); }
		}

		/// <summary>
		/// Property IsBroken
		/// </summary>
		public virtual bool IsBroken
		{
			get { return GetRowValue<bool>("IsBroken", true); }
		}

		/// <summary>
		/// Property IsCompleted
		/// </summary>
		public virtual bool IsCompleted
		{
			get { return GetRowValue<bool>("IsCompleted", true); }
		}

		/// <summary>
		/// Check if property value equals DBNull
		/// </summary>
		/// <param name="propName">name of the property we are checking</param>
		/// <returns>true if the underlying value in the row corresponding to this property is DBNull, false otherwise</returns>
		public override bool IsDBNullValue(string propName)
		{
			// Each listed property maps to its own column; "Phone1" always reports false because
			// it is exposed through the Phone wrapper, and unknown names also give false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				return propName == "InsurancePromiseUid" ? this.Row["InsurancePromiseUid"] == DBNull.Value : propName == "InsurancePayerContactUid" ? this.Row["InsurancePayerContactUid"] == DBNull.Value : propName == "ExternalID" ? this.Row["ExternalID"] == DBNull.Value : propName == "ContactName" ? this.Row["ContactName"] == DBNull.Value : propName == "Amount" ? this.Row["Amount"] == DBNull.Value : propName == "PromiseMade" ? this.Row["PromiseMade"] == DBNull.Value : propName == "PromisedBy" ? this.Row["PromisedBy"] == DBNull.Value : propName == "Notes" ? this.Row["Notes"] == DBNull.Value : propName == "CorporationUid" ? this.Row["CorporationUid"] == DBNull.Value : propName == "InsurancePayer" ? this.Row["InsurancePayer"] == DBNull.Value : propName == "InsurancePlan" ? this.Row["InsurancePlan"] == DBNull.Value : propName == "Phone1" ? false : propName == "PhoneNumber" ? this.Row["PhoneNumber"] == DBNull.Value : propName == "PhoneType" ? this.Row["PhoneType"] == DBNull.Value : propName == "Email1" ? this.Row["Email1"] == DBNull.Value : propName == "IsBroken" ? this.Row["IsBroken"] == DBNull.Value : propName == "IsCompleted" ? this.Row["IsCompleted"] == DBNull.Value : false;
			});
		}

		/// <summary>
		/// Return whether all required properties are initialized. Used by inserts.
		/// </summary>
		/// <returns>true if insert can be made, false otherwise</returns>
		public override bool IsComplete
		{
			get
			{
				// The checked columns match those IsRequired returns true for in the map; keep
				// both lists in step when a column's required state changes.
				return ((Row["InsurancePromiseUid"] != DBNull.Value) 
				&& (Row["InsurancePayerContactUid"] != DBNull.Value) 
				&& (Row["PromiseMade"] != DBNull.Value) 
				&& (Row["PromisedBy"] != DBNull.Value) 
				&& (Row["CorporationUid"] != DBNull.Value) 
				&& (Row["InsurancePayer"] != DBNull.Value) 
				&& (Row["IsBroken"] != DBNull.Value) 
				&& (Row["IsCompleted"] != DBNull.Value));
			}
		}

		/// <summary>
		/// Default entity object method override
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override object GetProperty ( string propName )
		{
			// Columns that may be DBNull return null here instead of the typed getter's value, so
			// callers can tell a missing value from a default such as 0, false or an empty Guid.
			switch (propName)
			{
				case "InsurancePromiseUid": return this.InsurancePromiseUid;
				case "InsurancePayerContactUid": return this.InsurancePayerContactUid;
				case "ExternalID": return this.Row["ExternalID"]==DBNull.Value?null:this.ExternalID;
				case "ContactName": return this.Row["ContactName"]==DBNull.Value?null:this.ContactName;
				case "Amount": return this.Row["Amount"]==DBNull.Value?null:(decimal?)this.Amount;
				case "PromiseMade": return this.Row["PromiseMade"]==DBNull.Value?null:(Neo.Core.NeoDate?)this.PromiseMade;
				case "PromisedBy": return this.Row["PromisedBy"]==DBNull.Value?null:(Neo.Core.NeoDate?)this.PromisedBy;
				case "Notes": return this.Row["Notes"]==DBNull.Value?null:this.Notes;
				case "CorporationUid": return this.CorporationUid;
				case "InsurancePayer": return this.Row["InsurancePayer"]==DBNull.Value?null:this.InsurancePayer;
				case "InsurancePlan": return this.Row["InsurancePlan"]==DBNull.Value?null:this.InsurancePlan;
				// Returns the cached wrapper itself, never null, whether or not the column holds
				// data.
				case "Phone1": return Phone1;
				case "PhoneNumber": return this.Row["PhoneNumber"]==DBNull.Value?null:this.PhoneNumber;
				case "PhoneType": return this.Row["PhoneType"]==DBNull.Value?null:this.PhoneType;
				case "Email1": return this.Row["Email1"]==DBNull.Value?null:this.Email1;
				case "IsBroken": return this.Row["IsBroken"]==DBNull.Value?null:(bool?)this.IsBroken;
				case "IsCompleted": return this.Row["IsCompleted"]==DBNull.Value?null:(bool?)this.IsCompleted;
				default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// allow custom types to be regenerated
		/// </summary>
		public virtual void ReloadProperties()
		{
			// Unhooks the change handler before dropping the cached Phone, so a discarded wrapper
			// no longer raises changes into this object.
			if (phone1 != null)
			{
				INotifyPropertyChanged npc = (phone1 as INotifyPropertyChanged);
				if(npc != null)
					npc.PropertyChanged -= new PropertyChangedEventHandler(CustomTypePropertyChanged);
				phone1 = null;
			}
		}
		public override void Validate()
		{
			// Writes pending Phone edits back to the "Phone1" column before base validation runs;
			// if this came after base.Validate, validation would see the old serialized value.
			if (phone1 != null)
				row["Phone1"] = phone1.Serialize();
			base.Validate();
		}
	}
}
