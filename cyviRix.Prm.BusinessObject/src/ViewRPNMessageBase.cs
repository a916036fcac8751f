using System;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;

using System.Security;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;



namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides the base functionality of the ViewRPNMessage business object.
	/// You should not use this class outside this library. The <see cref="ViewRPNMessage"/> class provides the functionality you should be using.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewRPNMessageBase : EntityObject<ViewRPNMessage>
	{
		/// <summary>
		/// Provides the base constructor of the ViewRPNMessage business object.
		/// </summary>
		/// <param name="aRow">A data row containing the data of the object.</param>
		/// <param name="aContext">The context the object is in.</param>
		public ViewRPNMessageBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Reads IsCreated only for its side effect in the base class, so the creation state is
			// fixed while the row is first attached; the value itself is discarded.
			_ = IsCreated;
		}

		/// <summary>
		/// Gets the value of MessageUid.
		/// </summary>
		/// <value>The value of MessageUid. Cannot be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if the value is set to null.</exception>
		/// <seealso cref="MessageUid"/>
		public virtual System.Guid MessageUid
		{
			get
			{
				// The key column is read with false as the second argument, as in the other Guid
				// getters.
				return GetRowValue<System.Guid>("MessageUid", false);
			}
		}

		/// <summary>
		/// Gets the value of PatientUid.
		/// </summary>
		/// <value>The value of PatientUid. Can be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if IsNull("PatientUid") = true or if the value is set to null.</exception>
		/// <seealso cref="IsDBNullValue(string)"/>
		/// <seealso cref="SetDBNull(string)"/>
		public virtual System.Guid PatientUid
		{
			get
			{
				// PatientUid is nullable, so check IsDBNullValue("PatientUid") before trusting the
				// value; this getter does not check for DBNull.
				return GetRowValue<System.Guid>("PatientUid", false);
			}
		}

		/// <summary>
		/// Gets the value of CreatedDate.
		/// </summary>
		/// <value>The value of CreatedDate. Can be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if IsNull("CreatedDate") = true or if the value is set to null.</exception>
		/// <seealso cref="IsDBNullValue(string)"/>
		/// <seealso cref="SetDBNull(string)"/>
		public virtual Neo.Core.NeoDate CreatedDate
		{
			get
			{
				// CreatedDate is exposed as NeoDate, and IsComplete requires it even though the
				// summary says it can be null.
				return GetRowValue<Neo.Core.NeoDate>("CreatedDate", false);
			}
		}

		/// <summary>
		/// Gets the value of CreatedDateTime.
		/// </summary>
		/// <value>The value of CreatedDateTime. Cannot be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if the value is set to null.</exception>
		/// <seealso cref="CreatedDateTime"/>
		public virtual System.DateTime CreatedDateTime
		{
			get
			{
				// The value is read with true as the second argument, and IsComplete requires it.
				System.DateTime dt = GetRowValue<System.DateTime>("CreatedDateTime", true);
				// MinValue is kept as is, because converting it with ToLocalTime could shift it;
				// any other stored value is converted to local time.
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
		}

		/// <summary>
		/// Gets the value of MessageTypeName.
		/// </summary>
		/// <value>The value of MessageTypeName. Cannot be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if IsNull("MessageTypeName") = true or if the value is set to null.</exception>
		/// <seealso cref="IsDBNullValue(string)"/>
		/// <seealso cref="SetDBNull(string)"/>
		public virtual System.String MessageTypeName
		{
			get
			{
				// The summary says this cannot be null, yet the getter passes false and
				// GetProperty still tests it against DBNull.
				return GetRowValue<System.String>("MessageTypeName", false);
			}
		}

		/// <summary>
		/// Gets the value of MessageSubTypeName.
		/// </summary>
		/// <value>The value of MessageSubTypeName. Can be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if IsNull("MessageSubTypeName") = true or if the value is set to null.</exception>
		/// <seealso cref="IsDBNullValue(string)"/>
		/// <seealso cref="SetDBNull(string)"/>
		public virtual System.String MessageSubTypeName
		{
			get
			{
				return GetRowValue<System.String>("MessageSubTypeName", false);
			}
		}

		/// <summary>
		/// Gets the value of Description.
		/// </summary>
		/// <value>The value of Description. Can be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if IsNull("Description") = true or if the value is set to null.</exception>
		/// <seealso cref="IsDBNullValue(string)"/>
		/// <seealso cref="SetDBNull(string)"/>
		public virtual System.String Description
		{
			get
			{
				return GetRowValue<System.String>("Description", false);
			}
		}

		/// <summary>
		/// Gets the value of CreatedByName.
		/// </summary>
		/// <value>The value of CreatedByName. Can be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if IsNull("CreatedByName") = true or if the value is set to null.</exception>
		/// <seealso cref="IsDBNullValue(string)"/>
		/// <seealso cref="SetDBNull(string)"/>
		public virtual System.String CreatedByName
		{
			get
			{
				return GetRowValue<System.String>("CreatedByName", false);
			}
		}

		/// <summary>
		/// Gets the value of LastReadByName.
		/// </summary>
		/// <value>The value of LastReadByName. Can be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if IsNull("LastReadByName") = true or if the value is set to null.</exception>
		/// <seealso cref="IsDBNullValue(string)"/>
		/// <seealso cref="SetDBNull(string)"/>
		public virtual System.String LastReadByName
		{
			get
			{
				return GetRowValue<System.String>("LastReadByName", false);
			}
		}

		/// <summary>
		/// Gets the value of Status.
		/// </summary>
		/// <value>The value of Status. Cannot be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if the value is set to null.</exception>
		/// <seealso cref="Status"/>
		public virtual System.String Status
		{
			get
			{
				// Status is read with true and is required by IsComplete.
				return GetRowValue<System.String>("Status", true);
			}
		}

		/// <summary>
		/// Gets the value of MessageTypeUid.
		/// </summary>
		/// <value>The value of MessageTypeUid. Can be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if IsNull("MessageTypeUid") = true or if the value is set to null.</exception>
		/// <seealso cref="IsDBNullValue(string)"/>
		/// <seealso cref="SetDBNull(string)"/>
		public virtual System.Guid MessageTypeUid
		{
			get
			{
				// This Guid can be null, so check IsDBNullValue before using it; GetProperty
				// returns it without a DBNull test.
				return GetRowValue<System.Guid>("MessageTypeUid", false);
			}
		}

		/// <summary>
		/// Gets the value of Acceptance.
		/// </summary>
		/// <value>The value of Acceptance. Can be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if IsNull("Acceptance") = true or if the value is set to null.</exception>
		/// <seealso cref="IsDBNullValue(string)"/>
		/// <seealso cref="SetDBNull(string)"/>
		public virtual System.String Acceptance
		{
			get
			{
				return GetRowValue<System.String>("Acceptance", false);
			}
		}

		/// <summary>
		/// Gets the value of ObservationOrderUid.
		/// </summary>
		/// <value>The value of ObservationOrderUid. Can be null.</value>
		/// <exception cref="InvalidOperationException">Thrown during SetProperty, SetValue or during ApplyCurrentValuesToOriginal or ApplyOriginalValuesToCurrent if IsNull("ObservationOrderUid") = true or if the value is set to null.</exception>
		/// <seealso cref="IsDBNullValue(string)"/>
		/// <seealso cref="SetDBNull(string)"/>
		public virtual System.Guid ObservationOrderUid
		{
			get
			{
				// Same as MessageTypeUid: this getter does not check for DBNull.
				return GetRowValue<System.Guid>("ObservationOrderUid", false);
			}
		}

		/// <summary>
		/// Returns whether the object is not null
		/// </summary>
		/// <param name="propName">Name of property to check</param>
		/// <returns>true if it is null, false if not</returns>
		public override Boolean IsDBNullValue(String propName)
		{
			// Reads under the context's read lock for this view's table, so the check does not
			// race with writers on the same DataTable.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate 
			{
				switch (propName)
				{
					case "MessageUid":
						return Row["MessageUid"] == System.DBNull.Value;
					case "PatientUid":
						return Row["PatientUid"] == System.DBNull.Value;
					case "CreatedDate":
						return Row["CreatedDate"] == System.DBNull.Value;
					case "CreatedDateTime":
						return Row["CreatedDateTime"] == System.DBNull.Value;
					case "MessageTypeName":
						return Row["MessageTypeName"] == System.DBNull.Value;
					case "MessageSubTypeName":
						return Row["MessageSubTypeName"] == System.DBNull.Value;
					case "Description":
						return Row["Description"] == System.DBNull.Value;
					case "CreatedByName":
						return Row["CreatedByName"] == System.DBNull.Value;
					case "LastReadByName":
						return Row["LastReadByName"] == System.DBNull.Value;
					case "Status":
						return Row["Status"] == System.DBNull.Value;
					case "MessageTypeUid":
						return Row["MessageTypeUid"] == System.DBNull.Value;
					case "Acceptance":
						return Row["Acceptance"] == System.DBNull.Value;
					case "ObservationOrderUid":
						return Row["ObservationOrderUid"] == System.DBNull.Value;
				}
				// An unknown property name returns false rather than throwing, so a misspelled
				// name looks like a non-null value.
				return false;
			});
		}

		/// <exclude/>
		public override bool IsComplete
		{
			get
			{
				// A message needs its key, both creation values and a status to count as complete;
				// MessageTypeName is not checked.
				if (Row["MessageUid"] == DBNull.Value || Row["CreatedDate"] == DBNull.Value || Row["CreatedDateTime"] == DBNull.Value || Row["Status"] == DBNull.Value)
				{
					return false;
				}
				return true;
			}
		}

		/// <exclude/>
		public override Object GetProperty(String propName)
		{
			switch (propName)
			{
				case "MessageUid":
					return this.MessageUid;
				case "PatientUid":
					return this.PatientUid;
				case "CreatedDate":
					// String and date columns are tested against DBNull first, so a missing value
					// comes back as null rather than a default value.
					return Row["CreatedDate"] == DBNull.Value ? null : (Object)this.CreatedDate;
				case "CreatedDateTime":
					return Row["CreatedDateTime"] == DBNull.Value ? null : (Object)this.CreatedDateTime;
				case "MessageTypeName":
					return Row["MessageTypeName"] == DBNull.Value ? null : (Object)this.MessageTypeName;
				case "MessageSubTypeName":
					return Row["MessageSubTypeName"] == DBNull.Value ? null : (Object)this.MessageSubTypeName;
				case "Description":
					return Row["Description"] == DBNull.Value ? null : (Object)this.Description;
				case "CreatedByName":
					return Row["CreatedByName"] == DBNull.Value ? null : (Object)this.CreatedByName;
				case "LastReadByName":
					return Row["LastReadByName"] == DBNull.Value ? null : (Object)this.LastReadByName;
				case "Status":
					return Row["Status"] == DBNull.Value ? null : (Object)this.Status;
				case "MessageTypeUid":
					// Guid columns skip the DBNull test and go straight through the typed getter.
					return this.MessageTypeUid;
				case "Acceptance":
					return Row["Acceptance"] == DBNull.Value ? null : (Object)this.Acceptance;
				case "ObservationOrderUid":
					return this.ObservationOrderUid;
			}
			// Names not listed here are passed to the base class, which handles framework-level
			// properties.
			return base.GetProperty(propName);
		}
    }
}
