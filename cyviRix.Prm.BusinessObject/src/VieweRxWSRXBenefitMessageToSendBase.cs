/*
 * Exposes one row of the VieweRxWSRXBenefitMessageToSend view as an entity whose 17 columns all
 * have getters that read the underlying DataRow by column name; nothing in the class writes to the
 * row. The date getters convert stored values to local time. The ...Null companions report a
 * DBNull column as null and otherwise return the plain getter's value. IsDBNullValue and
 * GetProperty give name-based access to the same columns, and IsComplete tests that eight of them
 * hold values. The row and context passed to the constructor are kept by the base EntityObject and
 * shared by every member.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	
	[ExcludeFromCodeCoverage]
	public class VieweRxWSRXBenefitMessageToSendBase: Neo.Framework.EntityObject<VieweRxWSRXBenefitMessageToSend>
	{	
		/// <summary>
		/// The row and context are kept by the base EntityObject; every getter below reads Row and
		/// Context from there.
		/// </summary>
		public VieweRxWSRXBenefitMessageToSendBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext): base(aRow, aContext)
		{
			bool iscreated = this.IsCreated;
		}

		

		
		/// <summary>
		/// Primary key of the view; GetProperty returns it without a DBNull check, as it does for
		/// the other three Guid columns.
		/// </summary>
		public virtual System.Guid eRxWSRXBenefitMessageUid 
		{
			get
			{	
				return GetRowValue<System.Guid>("eRxWSRXBenefitMessageUid", false);
			}
		}

		
		
		
		public virtual System.Guid eRxWSPharmacyClearinghouseUid 
		{
			get
			{	
				return GetRowValue<System.Guid>("eRxWSPharmacyClearinghouseUid", false);
			}
		}

		
		
		
		public virtual System.Guid eRxWSClinicCenterUid 
		{
			get
			{	
				return GetRowValue<System.Guid>("eRxWSClinicCenterUid", false);
			}
		}

		
		
		
		public virtual System.Guid eRxWSMessageTypeUid 
		{
			get
			{	
				return GetRowValue<System.Guid>("eRxWSMessageTypeUid", false);
			}
		}

		
		
		
		public virtual string MessageID 
		{
			get
			{	
				return GetRowValue<string>("MessageID", true);
			}
		}

		
		
		
		public virtual string MessageXML 
		{
			get
			{	
				return GetRowValue<string>("MessageXML", true);
			}
		}

		
		
		
		/// <summary>
		/// Converts the stored value to local time, matching the Utc behaviour the map declares for
		/// this column: a stored 14:00 read on a machine at UTC+2 comes back as 16:00.
		/// </summary>
		public virtual System.DateTime DateTimeReceived 
		{
			get
			{
				DateTime temp = GetRowValue<System.DateTime>("DateTimeReceived", false);
				
				// DateTime.MinValue is returned untouched, because ToLocalTime would move it
				// forward by the offset east of UTC, and a comparison against MinValue would then
				// stop matching.
				if (temp != DateTime.MinValue)
				{
					return temp.ToLocalTime();
				}
				
				return temp;				
			}
		}

		
		/// <summary>
		/// Null when the raw column is DBNull; otherwise the value from DateTimeReceived, so the
		/// local-time conversion applies here too.
		/// </summary>
		public virtual System.Nullable<System.DateTime> DateTimeReceivedNull
		{
			get
			{
				Func<System.Nullable<System.DateTime>> fetchPropFunc = (() =>
				{
					object val = Row["DateTimeReceived"];
					// The DBNull test reads Row directly because the plain getter returns a
					// DateTime and cannot express a missing value.
					return (val == DBNull.Value) ? null : new Nullable<System.DateTime>(DateTimeReceived);
				});
				
				// Runs the test and the read as one call under the context's read lock for this
				// view's table.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, fetchPropFunc);
			}
		}

		
		
		
		public virtual string InterfaceDetails 
		{
			get
			{	
				return GetRowValue<string>("InterfaceDetails", true);
			}
		}

		
		
		
		public virtual string TranslatorAQN 
		{
			get
			{	
				return GetRowValue<string>("TranslatorAQN", false);
			}
		}

		
		
		
		public virtual string TransmissionAQN 
		{
			get
			{	
				return GetRowValue<string>("TransmissionAQN", false);
			}
		}

		
		
		
		/// <summary>
		/// Held as SMALLINT, so values lie in -32768 to 32767; it has no nullable companion, and
		/// IsComplete requires it.
		/// </summary>
		public virtual short Processed 
		{
			get
			{	
				return GetRowValue<short>("Processed", true);
			}
		}

		
		
		
		public virtual System.DateTime LastProcessAttempt 
		{
			get
			{
				DateTime temp = GetRowValue<System.DateTime>("LastProcessAttempt", false);
				
				if (temp != DateTime.MinValue)
				{
					return temp.ToLocalTime();
				}
				
				return temp;				
			}
		}

		
		/// <summary>
		/// Same pattern as DateTimeReceivedNull: null for DBNull, otherwise the local-time value
		/// from LastProcessAttempt.
		/// </summary>
		public virtual System.Nullable<System.DateTime> LastProcessAttemptNull
		{
			get
			{
				Func<System.Nullable<System.DateTime>> fetchPropFunc = (() =>
				{
					object val = Row["LastProcessAttempt"];
					return (val == DBNull.Value) ? null : new Nullable<System.DateTime>(LastProcessAttempt);
				});
				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, fetchPropFunc);
			}
		}

		
		
		
		public virtual string InterfaceDetailsAQN 
		{
			get
			{	
				return GetRowValue<string>("InterfaceDetailsAQN", false);
			}
		}

		
		
		
		public virtual string MessageFunction 
		{
			get
			{	
				return GetRowValue<string>("MessageFunction", false);
			}
		}

		
		
		
		public virtual string GeneratorAQN 
		{
			get
			{	
				return GetRowValue<string>("GeneratorAQN", false);
			}
		}

		
		
		
		public virtual short RestrictTo 
		{
			get
			{	
				return GetRowValue<short>("RestrictTo", false);
			}
		}

		
		/// <summary>
		/// Null for DBNull; otherwise the short from RestrictTo, so a stored 3 gives 3.
		/// </summary>
		public virtual System.Nullable<short> RestrictToNull
		{
			get
			{
				Func<System.Nullable<short>> fetchPropFunc = (() =>
				{
					object val = Row["RestrictTo"];
					return (val == DBNull.Value) ? null : new Nullable<short>(RestrictTo);
				});
				
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, fetchPropFunc);
			}
		}

		
		
		
		/// <summary>
		/// Local-time conversion as in DateTimeReceived, with MinValue passed back as is; this
		/// column has no nullable companion.
		/// </summary>
		public virtual System.DateTime LastModifiedDate 
		{
			get
			{
				DateTime temp = GetRowValue<System.DateTime>("LastModifiedDate", true);
				
				if (temp != DateTime.MinValue)
				{
					return temp.ToLocalTime();
				}
				
				return temp;				
			}
		}

		
		/// <summary>
		/// Answers whether the named column is DBNull in the current row; a name outside the 17
		/// known columns, such as "Foo", gives false rather than an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			Func<bool> isDBNullValueFunc = (() =>
			{
				switch (propName)
				{
					
					case "eRxWSRXBenefitMessageUid":
						return Row["eRxWSRXBenefitMessageUid"] == DBNull.Value;
					
					case "eRxWSPharmacyClearinghouseUid":
						return Row["eRxWSPharmacyClearinghouseUid"] == DBNull.Value;
					
					case "eRxWSClinicCenterUid":
						return Row["eRxWSClinicCenterUid"] == DBNull.Value;
					
					case "eRxWSMessageTypeUid":
						return Row["eRxWSMessageTypeUid"] == DBNull.Value;
					
					case "MessageID":
						return Row["MessageID"] == DBNull.Value;
					
					case "MessageXML":
						return Row["MessageXML"] == DBNull.Value;
					
					case "DateTimeReceived":
						return Row["DateTimeReceived"] == DBNull.Value;
					
					case "InterfaceDetails":
						return Row["InterfaceDetails"] == DBNull.Value;
					
					case "TranslatorAQN":
						return Row["TranslatorAQN"] == DBNull.Value;
					
					case "TransmissionAQN":
						return Row["TransmissionAQN"] == DBNull.Value;
					
					case "Processed":
						return Row["Processed"] == DBNull.Value;
					
					case "LastProcessAttempt":
						return Row["LastProcessAttempt"] == DBNull.Value;
					
					case "InterfaceDetailsAQN":
						return Row["InterfaceDetailsAQN"] == DBNull.Value;
					
					case "MessageFunction":
						return Row["MessageFunction"] == DBNull.Value;
					
					case "GeneratorAQN":
						return Row["GeneratorAQN"] == DBNull.Value;
					
					case "RestrictTo":
						return Row["RestrictTo"] == DBNull.Value;
					
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					
					default:
						return false;
				}
			});
			// The switch runs under the table's read lock, like the nullable getters.
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, isDBNullValueFunc);
		}

		
		
		/// <summary>
		/// Returns false at the first of the eight checked columns that is DBNull and true only
		/// when none is; the remaining nine columns are not tested.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				
				if (Row["eRxWSRXBenefitMessageUid"] == DBNull.Value)
					return false;
				
				if (Row["eRxWSPharmacyClearinghouseUid"] == DBNull.Value)
					return false;
				
				if (Row["eRxWSClinicCenterUid"] == DBNull.Value)
					return false;
				
				if (Row["eRxWSMessageTypeUid"] == DBNull.Value)
					return false;
				
				if (Row["MessageID"] == DBNull.Value)
					return false;
				
				if (Row["MessageXML"] == DBNull.Value)
					return false;
				
				if (Row["InterfaceDetails"] == DBNull.Value)
					return false;
				
				if (Row["Processed"] == DBNull.Value)
					return false;
				
				return true;
			}
		}

		

		
		
		/// <summary>
		/// Returns a column value by name; nullable columns give null for DBNull, while the four
		/// Guid columns come straight from their getters without that check. Unknown names go to
		/// the base EntityObject.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				
				case "eRxWSRXBenefitMessageUid":
					return eRxWSRXBenefitMessageUid;
				
				case "eRxWSPharmacyClearinghouseUid":
					return eRxWSPharmacyClearinghouseUid;
				
				case "eRxWSClinicCenterUid":
					return eRxWSClinicCenterUid;
				
				case "eRxWSMessageTypeUid":
					return eRxWSMessageTypeUid;
				
				case "MessageID":
					return (Row["MessageID"] == DBNull.Value) ? null : MessageID;
				
				case "MessageXML":
					return (Row["MessageXML"] == DBNull.Value) ? null : MessageXML;
				
				case "DateTimeReceived":
					// The (object) cast gives both branches of the conditional a common type, so
					// null and the boxed DateTime can share it; the other value-type cases use the
					// same cast.
					return (Row["DateTimeReceived"] == DBNull.Value) ? null : (object)DateTimeReceived;
				
				case "InterfaceDetails":
					return (Row["InterfaceDetails"] == DBNull.Value) ? null : InterfaceDetails;
				
				case "TranslatorAQN":
					return (Row["TranslatorAQN"] == DBNull.Value) ? null : TranslatorAQN;
				
				case "TransmissionAQN":
					return (Row["TransmissionAQN"] == DBNull.Value) ? null : TransmissionAQN;
				
				case "Processed":
					return (Row["Processed"] == DBNull.Value) ? null : (object)Processed;
				
				case "LastProcessAttempt":
					return (Row["LastProcessAttempt"] == DBNull.Value) ? null : (object)LastProcessAttempt;
				
				case "InterfaceDetailsAQN":
					return (Row["InterfaceDetailsAQN"] == DBNull.Value) ? null : InterfaceDetailsAQN;
				
				case "MessageFunction":
					return (Row["MessageFunction"] == DBNull.Value) ? null : MessageFunction;
				
				case "GeneratorAQN":
					return (Row["GeneratorAQN"] == DBNull.Value) ? null : GeneratorAQN;
				
				case "RestrictTo":
					return (Row["RestrictTo"] == DBNull.Value) ? null : (object)RestrictTo;
				
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;

				
				default:
					return base.GetProperty(propName);
			}
		}
	}

}
