using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// A view for holding name, value pairs.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class NameValuePairBase : EntityObject<NameValuePair>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="NameValuePairBase"/> class.
		/// </summary>
		/// <param name="aRow">A row.</param>
		/// <param name="aContext">A context.</param>
		public NameValuePairBase(DataRow aRow, ObjectContext aContext):base(aRow,
			aContext)
		{
			// Empty statement body; it does nothing whether or not the object is created.
			if (IsCreated) {};
		}

		#region Field Properties

		/// <summary>
		/// Gets the value of the Name column.
		/// </summary>
		/// <value>The name.</value>
		public virtual string Name
		{
			get{ return GetRowValue< string >("Name", false); }
		}

		/// <summary>
		/// Gets the value of the Value column.
		/// </summary>
		/// <value>The value.</value>
		public virtual string Value
		{
			get{ return GetRowValue< string >("Value", false); }
		}

		#endregion
		
		#region Public Methods

		/// <summary>Indicates if the value of a property is DBNull.</summary>
		/// <param name="propName">Name of the prop.</param>
		/// <returns></returns>
		public override bool IsDBNullValue(string propName)
		{
			// The row is read under the context's read lock keyed by the table name, so the check
			// does not overlap a writer on the same table.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,
				emap.TableName, () =>
			{
				switch (propName)
				{
					case "Name":
						return Row["Name"] == System.DBNull.Value;
					case "Value":
						return Row["Value"] == System.DBNull.Value;
				}
				// Unknown names report false, not an error.
				return false;
			});
		}

		/// <summary>
		/// Returns true if each property has been read in from the
		/// underlying data store. 
		/// </summary>
		/// <returns>Return value is always true due to table structure.</returns>
		/// <value><c>true</c> if this instance is complete; otherwise, <c>false</c>.</value>
		public override bool IsComplete
		{
			// Always true: a row from this view holds both columns, so there is nothing to load
			// lazily.
			get{ return true; }
		}
		/// <summary>Gets the property value.</summary>
		/// <param name="propName">Name of the prop.</param>
		/// <returns></returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "Name":
				{
					// A DBNull Name gives null; otherwise the switch breaks out and the Name value
					// is returned after it.
					if (Row["Name"] == System.DBNull.Value)
						return null;

					break;
				}
				case "Value":
				{
					if (Row["Value"] == System.DBNull.Value)
						return null;

					return Value;
				}
				default:
				{
					return base.GetProperty(propName);
				}
			}

			return Name;
		}
		#endregion
	}
}
