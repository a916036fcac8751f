/*
 * Exposes one row of the ViewInterfaceMessageStructure view as twenty typed, get-only properties.
 * Each property reads its column from the underlying DataRow by name through GetRowValue.
 * IsDBNullValue, IsComplete and GetProperty let callers test and read columns by name instead of
 * through the properties. GetProperty checks the raw cell for DBNull before calling a getter, so
 * an empty column comes back as null. The name strings in the getters and in these three methods
 * must match the DataRow column names exactly. An unknown name returns false from IsDBNullValue
 * and is passed to the base class by GetProperty.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{

	#region ViewInterfaceMessageStructureBase

	/// <summary>
	/// Represents the business object <see cref="ViewInterfaceMessageStructureBase"/>.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewInterfaceMessageStructureBase : Neo.Framework.EntityObject<ViewInterfaceMessageStructure>
	{
		/// <summary>
		/// Hands the row and context to the base entity. The value of IsCreated is read and
		/// discarded, so only the act of reading it has any effect here.
		/// </summary>
		public ViewInterfaceMessageStructureBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			var ignore = IsCreated;
		}


		/// <summary>
		/// Property for InterfaceMessageStructureUid 
		/// </summary>
		public virtual global::System.Guid InterfaceMessageStructureUid
		{
			get
			{
				// This is a key column, and GetProperty returns this getter's value without a
				// DBNull check.
				return GetRowValue<global::System.Guid>("InterfaceMessageStructureUid", false);
			}
		}

		/// <summary>
		/// Property for HL7PartnerMessageUid 
		/// </summary>
		public virtual global::System.Guid HL7PartnerMessageUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("HL7PartnerMessageUid", false);
			}
		}

		/// <summary>
		/// Property for FieldXPath 
		/// </summary>
		public virtual string FieldXPath
		{
			get
			{
				// FieldXPath is the only string column that IsComplete requires to be non-DBNull.
				return GetRowValue<string>("FieldXPath", true);
			}
		}

		/// <summary>
		/// Property for ConstantValue 
		/// </summary>
		public virtual string ConstantValue
		{
			get
			{
				// ConstantValue is optional. A DBNull here does not make IsComplete false, and
				// GetProperty returns null for it instead of calling this getter.
				return GetRowValue<string>("ConstantValue", false);
			}
		}

		/// <summary>
		/// Property for InterfaceBusinessObjectUid 
		/// </summary>
		public virtual global::System.Guid InterfaceBusinessObjectUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("InterfaceBusinessObjectUid", false);
			}
		}

		/// <summary>
		/// Property for InterfaceBusinessObject 
		/// </summary>
		public virtual string InterfaceBusinessObject
		{
			get
			{
				return GetRowValue<string>("InterfaceBusinessObject", false);
			}
		}

		/// <summary>
		/// Property for BusinessObjectRoot 
		/// </summary>
		public virtual string BusinessObjectRoot
		{
			get
			{
				return GetRowValue<string>("BusinessObjectRoot", false);
			}
		}

		/// <summary>
		/// Property for BusinessObjectPath 
		/// </summary>
		public virtual string BusinessObjectPath
		{
			get
			{
				return GetRowValue<string>("BusinessObjectPath", false);
			}
		}

		/// <summary>
		/// Property for Formatting 
		/// </summary>
		public virtual string Formatting
		{
			get
			{
				return GetRowValue<string>("Formatting", false);
			}
		}

		/// <summary>
		/// Property for FindTableUid 
		/// </summary>
		public virtual global::System.Guid FindTableUid
		{
			get
			{
				// FindTableUid is optional, like InterfaceBusinessObjectUid. When its cell is
				// DBNull, GetProperty returns null without reaching this getter.
				return GetRowValue<global::System.Guid>("FindTableUid", false);
			}
		}

		/// <summary>
		/// Property for FindTableName 
		/// </summary>
		public virtual string FindTableName
		{
			get
			{
				return GetRowValue<string>("FindTableName", false);
			}
		}

		/// <summary>
		/// Property for FindTableId 
		/// </summary>
		public virtual string FindTableId
		{
			get
			{
				return GetRowValue<string>("FindTableId", false);
			}
		}

		/// <summary>
		/// Property for FindTableBusinessObject 
		/// </summary>
		public virtual string FindTableBusinessObject
		{
			get
			{
				return GetRowValue<string>("FindTableBusinessObject", false);
			}
		}

		/// <summary>
		/// Property for Required 
		/// </summary>
		public virtual bool Required
		{
			get
			{
				return GetRowValue<bool>("Required", true);
			}
		}

		/// <summary>
		/// Property for AllowNew 
		/// </summary>
		public virtual bool AllowNew
		{
			get
			{
				return GetRowValue<bool>("AllowNew", true);
			}
		}

		/// <summary>
		/// Property for UserDefined 
		/// </summary>
		public virtual short UserDefined
		{
			get
			{
				// UserDefined is the only short column. Through GetProperty, a DBNull cell becomes
				// a null short? instead of a default value.
				return GetRowValue<short>("UserDefined", true);
			}
		}

		/// <summary>
		/// Property for Inactive 
		/// </summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
		}

		/// <summary>
		/// Property for Notes 
		/// </summary>
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
		}

		/// <summary>
		/// Property for EmptyToNull 
		/// </summary>
		public virtual bool EmptyToNull
		{
			get
			{
				return GetRowValue<bool>("EmptyToNull", true);
			}
		}

		/// <summary>
		/// Property for IsEntityObject 
		/// </summary>
		public virtual bool IsEntityObject
		{
			get
			{
				return GetRowValue<bool>("IsEntityObject", true);
			}
		}


		/// <summary>
		/// Checks to see if a property has a DBNull value.
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		/// <returns>True if the property has a DBNull value.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// The switch runs as a delegate under the context's read lock for this entity's table
			// name, and the delegate's result is returned as the method's result.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {
				switch (propName)
				{
					// Each case compares the raw cell with DBNull.Value without converting it, so
					// an empty string or a false flag still counts as non-null.
					case "InterfaceMessageStructureUid": return this.Row["InterfaceMessageStructureUid"] == global::System.DBNull.Value;
					case "HL7PartnerMessageUid": return this.Row["HL7PartnerMessageUid"] == global::System.DBNull.Value;
					case "FieldXPath": return this.Row["FieldXPath"] == global::System.DBNull.Value;
					case "ConstantValue": return this.Row["ConstantValue"] == global::System.DBNull.Value;
					case "InterfaceBusinessObjectUid": return this.Row["InterfaceBusinessObjectUid"] == global::System.DBNull.Value;
					case "InterfaceBusinessObject": return this.Row["InterfaceBusinessObject"] == global::System.DBNull.Value;
					case "BusinessObjectRoot": return this.Row["BusinessObjectRoot"] == global::System.DBNull.Value;
					case "BusinessObjectPath": return this.Row["BusinessObjectPath"] == global::System.DBNull.Value;
					case "Formatting": return this.Row["Formatting"] == global::System.DBNull.Value;
					case "FindTableUid": return this.Row["FindTableUid"] == global::System.DBNull.Value;
					case "FindTableName": return this.Row["FindTableName"] == global::System.DBNull.Value;
					case "FindTableId": return this.Row["FindTableId"] == global::System.DBNull.Value;
					case "FindTableBusinessObject": return this.Row["FindTableBusinessObject"] == global::System.DBNull.Value;
					case "Required": return this.Row["Required"] == global::System.DBNull.Value;
					case "AllowNew": return this.Row["AllowNew"] == global::System.DBNull.Value;
					case "UserDefined": return this.Row["UserDefined"] == global::System.DBNull.Value;
					case "Inactive": return this.Row["Inactive"] == global::System.DBNull.Value;
					case "Notes": return this.Row["Notes"] == global::System.DBNull.Value;
					case "EmptyToNull": return this.Row["EmptyToNull"] == global::System.DBNull.Value;
					case "IsEntityObject": return this.Row["IsEntityObject"] == global::System.DBNull.Value;
					// Names outside the twenty columns return false rather than throwing, so a
					// misspelled name reads as a column that is not DBNull.
					default: return false;
				}
			} );
		}

		/// <summary>
		/// Checks if the <see cref="EntityObject"/> is complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// Nine columns must be non-DBNull: the two key Guids, FieldXPath, and the six bool
				// or short flags. The eleven optional columns are not checked, so a row with only
				// Notes and FindTableUid empty is still complete.
				return (this.Row["InterfaceMessageStructureUid"] != global::System.DBNull.Value && this.Row["HL7PartnerMessageUid"] != global::System.DBNull.Value && this.Row["FieldXPath"] != global::System.DBNull.Value && this.Row["Required"] != global::System.DBNull.Value && this.Row["AllowNew"] != global::System.DBNull.Value && this.Row["UserDefined"] != global::System.DBNull.Value && this.Row["Inactive"] != global::System.DBNull.Value && this.Row["EmptyToNull"] != global::System.DBNull.Value && this.Row["IsEntityObject"] != global::System.DBNull.Value);
			}
		}

		/// <summary>
		/// Gets the value of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The value represented as an object.</returns>
		/// <exception cref="ArgumentException">If the specified property cannot be found.</exception>
		public override object GetProperty(string propName)
		{
			// Every case except the two keys looks at the raw Row cell first and calls the getter
			// only when the cell holds a value. As a result, a DBNull cell never reaches
			// GetRowValue from this method.
			switch (propName)
			{
				// The two key columns are returned straight from their getters with no DBNull
				// check.
				case "InterfaceMessageStructureUid":
					return InterfaceMessageStructureUid;
				case "HL7PartnerMessageUid":
					return HL7PartnerMessageUid;
				case "FieldXPath":
					return Row["FieldXPath"] == global::System.DBNull.Value ? (string)null : this.FieldXPath;
				case "ConstantValue":
					return Row["ConstantValue"] == global::System.DBNull.Value ? (string)null : this.ConstantValue;
				case "InterfaceBusinessObjectUid":
					// Guid columns are boxed as Guid? so that DBNull gives null.
					return Row["InterfaceBusinessObjectUid"] == global::System.DBNull.Value ? (global::System.Guid?)null : this.InterfaceBusinessObjectUid;
				case "InterfaceBusinessObject":
					return Row["InterfaceBusinessObject"] == global::System.DBNull.Value ? (string)null : this.InterfaceBusinessObject;
				case "BusinessObjectRoot":
					return Row["BusinessObjectRoot"] == global::System.DBNull.Value ? (string)null : this.BusinessObjectRoot;
				case "BusinessObjectPath":
					return Row["BusinessObjectPath"] == global::System.DBNull.Value ? (string)null : this.BusinessObjectPath;
				case "Formatting":
					return Row["Formatting"] == global::System.DBNull.Value ? (string)null : this.Formatting;
				case "FindTableUid":
					return Row["FindTableUid"] == global::System.DBNull.Value ? (global::System.Guid?)null : this.FindTableUid;
				case "FindTableName":
					return Row["FindTableName"] == global::System.DBNull.Value ? (string)null : this.FindTableName;
				case "FindTableId":
					return Row["FindTableId"] == global::System.DBNull.Value ? (string)null : this.FindTableId;
				case "FindTableBusinessObject":
					return Row["FindTableBusinessObject"] == global::System.DBNull.Value ? (string)null : this.FindTableBusinessObject;
				case "Required":
					return Row["Required"] == global::System.DBNull.Value ? (bool?)null : this.Required;
				case "AllowNew":
					return Row["AllowNew"] == global::System.DBNull.Value ? (bool?)null : this.AllowNew;
				case "UserDefined":
					// For example, a UserDefined cell holding 3 returns a boxed short 3, and a
					// DBNull cell returns a null reference.
					return Row["UserDefined"] == global::System.DBNull.Value ? (short?)null : this.UserDefined;
				case "Inactive":
					return Row["Inactive"] == global::System.DBNull.Value ? (bool?)null : this.Inactive;
				case "Notes":
					return Row["Notes"] == global::System.DBNull.Value ? (string)null : this.Notes;
				case "EmptyToNull":
					return Row["EmptyToNull"] == global::System.DBNull.Value ? (bool?)null : this.EmptyToNull;
				case "IsEntityObject":
					return Row["IsEntityObject"] == global::System.DBNull.Value ? (bool?)null : this.IsEntityObject;
				// Any name not listed above is handed to the base class's GetProperty.
				default:
					return base.GetProperty(propName);
			}
		}
	#endregion

	}
}

#pragma warning restore 1591
