/*
 * Exposes one row of the ViewSurveyAnswer table as typed properties, each reading and writing a
 * named column of the wrapped DataRow through GetRowValue and SetRowValue. Besides the typed
 * properties, the class offers access by column name: IsDBNullValue and GetProperty report or map
 * null cells, and SetProperty converts loosely typed input before storing it. Nullable and
 * required columns follow the same split as the map's IsRequired. IsComplete demands the nine
 * required columns and leaves the other six free to be null. Names not handled here go to the base
 * class in GetProperty and SetProperty.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class for the ViewSurveyAnswer object
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewSurveyAnswerBase : EntityObject<ViewSurveyAnswer>
	{
		/// <summary>
		/// Binds the entity to an existing row and context; all property access below goes through
		/// that row.
		/// </summary>
		public ViewSurveyAnswerBase(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (this.IsCreated) {}
		}
		
		/// <summary>
		/// Key column of the table. The flag passed to SetRowValue is true for exactly the nine
		/// columns that the map's IsRequired reports as required and false for the six optional
		/// ones, so a new column must keep the two in step.
		/// </summary>
		public virtual System.Guid RelSurveyAnswerGroupSurveyAnswerUid
		{
			get { return GetRowValue<System.Guid>("RelSurveyAnswerGroupSurveyAnswerUid", false); }
			set { SetRowValue<System.Guid>("RelSurveyAnswerGroupSurveyAnswerUid", value, true); }
		}

		public virtual System.Guid SurveyAnswerUid
		{
			get { return GetRowValue<System.Guid>("SurveyAnswerUid", false); }
			set { SetRowValue<System.Guid>("SurveyAnswerUid", value, true); }
		}

		/// <summary>
		/// Optional column; the map gives it a maximum size of 25.
		/// </summary>
		public virtual string ExternalId
		{
			get { return GetRowValue<string>("ExternalId", false); }
			set { SetRowValue<string>("ExternalId", value, false); }
		}

		public virtual String Name
		{
			get { return GetRowValue<String>("Name", true); }
			set { SetRowValue<String>("Name", value, true); }
		}

		public virtual int DisplayOrder
		{
			get { return GetRowValue<int>("DisplayOrder", true); }
			set { SetRowValue<int>("DisplayOrder", value, true); }
		}

		/// <summary>
		/// Held as Int16 although the map names its database type TINYINT. SetProperty converts
		/// input with Convert.ChangeType, so 300 is accepted here while 40000 throws
		/// OverflowException.
		/// </summary>
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive", true); }
			set { SetRowValue<bool>("Inactive", value, true); }
		}

		/// <summary>
		/// Optional Guid column, as are RequireSurveySectionUid and NextSurveyQuestionUid.
		/// SetProperty stores Guid.Empty rather than DBNull when any of them is set to null.
		/// </summary>
		public virtual System.Guid AnswerUid
		{
			get { return GetRowValue<System.Guid>("AnswerUid", false); }
			set { SetRowValue<System.Guid>("AnswerUid", value, false); }
		}

		public virtual String Label
		{
			get { return GetRowValue<String>("Label", true); }
			set { SetRowValue<String>("Label", value, true); }
		}

		public virtual System.Guid SurveyAnswerGroupUid
		{
			get { return GetRowValue<System.Guid>("SurveyAnswerGroupUid", false); }
			set { SetRowValue<System.Guid>("SurveyAnswerGroupUid", value, true); }
		}

		public virtual System.Guid RequireSurveySectionUid
		{
			get { return GetRowValue<System.Guid>("RequireSurveySectionUid", false); }
			set { SetRowValue<System.Guid>("RequireSurveySectionUid", value, false); }
		}

		public virtual System.Guid NextSurveyQuestionUid
		{
			get { return GetRowValue<System.Guid>("NextSurveyQuestionUid", false); }
			set { SetRowValue<System.Guid>("NextSurveyQuestionUid", value, false); }
		}

		public virtual bool RequireExplanation
		{
			get { return GetRowValue<bool>("RequireExplanation", true); }
			set { SetRowValue<bool>("RequireExplanation", value, true); }
		}

		public virtual string SurveyAnswerGroupName
		{
			get { return GetRowValue<string>("SurveyAnswerGroupName", false); }
			set { SetRowValue<string>("SurveyAnswerGroupName", value, false); }
		}

		/// <summary>
		/// Answers whether the named column holds DBNull, reading under the context's read lock for
		/// this table. Each name is matched in turn by exact, case-sensitive comparison. An unknown
		/// name such as "Foo" falls through to false without touching the row, so false does not
		/// prove the column exists.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return
					propName == "RelSurveyAnswerGroupSurveyAnswerUid" ? Row["RelSurveyAnswerGroupSurveyAnswerUid"] == System.DBNull.Value : 
					propName == "SurveyAnswerUid" ? Row["SurveyAnswerUid"] == System.DBNull.Value : 
					propName == "ExternalId" ? Row["ExternalId"] == System.DBNull.Value : 
					propName == "Name" ? Row["Name"] == System.DBNull.Value : 
					propName == "DisplayOrder" ? Row["DisplayOrder"] == System.DBNull.Value : 
					propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value : 
					propName == "Notes" ? Row["Notes"] == System.DBNull.Value : 
					propName == "Inactive" ? Row["Inactive"] == System.DBNull.Value : 
					propName == "AnswerUid" ? Row["AnswerUid"] == System.DBNull.Value : 
					propName == "Label" ? Row["Label"] == System.DBNull.Value : 
					propName == "SurveyAnswerGroupUid" ? Row["SurveyAnswerGroupUid"] == System.DBNull.Value : 
					propName == "RequireSurveySectionUid" ? Row["RequireSurveySectionUid"] == System.DBNull.Value : 
					propName == "NextSurveyQuestionUid" ? Row["NextSurveyQuestionUid"] == System.DBNull.Value : 
					propName == "RequireExplanation" ? Row["RequireExplanation"] == System.DBNull.Value : 
					propName == "SurveyAnswerGroupName" ? Row["SurveyAnswerGroupName"] == System.DBNull.Value : 
				false; });
		}

		/// <summary>
		/// True only when all nine required columns are non-null. The &amp;&amp; chain stops at the
		/// first DBNull, so a row missing Name returns false without reading any later cells. The
		/// six optional columns are not checked.
		/// </summary>
		public override bool IsComplete
		{
			get { return
					Row["RelSurveyAnswerGroupSurveyAnswerUid"] != System.DBNull.Value &&
					Row["SurveyAnswerUid"] != System.DBNull.Value &&
					Row["Name"] != System.DBNull.Value &&
					Row["DisplayOrder"] != System.DBNull.Value &&
					Row["UserDefined"] != System.DBNull.Value &&
					Row["Inactive"] != System.DBNull.Value &&
					Row["Label"] != System.DBNull.Value &&
					Row["SurveyAnswerGroupUid"] != System.DBNull.Value &&
					Row["RequireExplanation"] != System.DBNull.Value &&
				true; }
		}

		/// <summary>
		/// Returns a boxed column value by name, or defers to the base for unknown names.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
					
				// Guid columns, required or optional, are returned through the typed getter with
				// no DBNull test, so a null cell yields whatever GetRowValue gives for it rather
				// than null.
				case "RelSurveyAnswerGroupSurveyAnswerUid": return RelSurveyAnswerGroupSurveyAnswerUid;
				case "SurveyAnswerUid": return SurveyAnswerUid;
				// Other columns map DBNull to null before the typed getter is called, so a caller
				// can tell an empty Notes cell from an empty string.
				case "ExternalId": return Row["ExternalId"] == System.DBNull.Value ? null : (object) ExternalId;
				case "Name": return Row["Name"] == System.DBNull.Value ? null : (object) Name;
				case "DisplayOrder": return Row["DisplayOrder"] == System.DBNull.Value ? null : (object) DisplayOrder;
				case "UserDefined": return Row["UserDefined"] == System.DBNull.Value ? null : (object) UserDefined;
				case "Notes": return Row["Notes"] == System.DBNull.Value ? null : (object) Notes;
				case "Inactive": return Row["Inactive"] == System.DBNull.Value ? null : (object) Inactive;
				case "AnswerUid": return AnswerUid;
				case "Label": return Row["Label"] == System.DBNull.Value ? null : (object) Label;
				case "SurveyAnswerGroupUid": return SurveyAnswerGroupUid;
				case "RequireSurveySectionUid": return RequireSurveySectionUid;
				case "NextSurveyQuestionUid": return NextSurveyQuestionUid;
				case "RequireExplanation": return Row["RequireExplanation"] == System.DBNull.Value ? null : (object) RequireExplanation;
				case "SurveyAnswerGroupName": return Row["SurveyAnswerGroupName"] == System.DBNull.Value ? null : (object) SurveyAnswerGroupName;
					
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets a column by name from an untyped value; unknown names go to the base.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
					
				// For Guid columns null becomes Guid.Empty, so SetProperty never sets these
				// columns to DBNull. Convert.ChangeType returns a Guid unchanged but does not
				// parse text: passing the string form of a Guid throws InvalidCastException.
				case "RelSurveyAnswerGroupSurveyAnswerUid": RelSurveyAnswerGroupSurveyAnswerUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "SurveyAnswerUid": SurveyAnswerUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				// For non-Guid columns null writes DBNull straight into the row under the write
				// lock, skipping the typed setter. Any other value is converted first, so for
				// DisplayOrder the string "5" becomes 5 and "abc" throws FormatException.
				case "ExternalId": if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["ExternalId"] = DBNull.Value; }); break; } ExternalId = (string) System.Convert.ChangeType(value, typeof(string)); break;
				case "Name": if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["Name"] = DBNull.Value; }); break; } Name = (String) System.Convert.ChangeType(value, typeof(String)); break;
				case "DisplayOrder": if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["DisplayOrder"] = DBNull.Value; }); break; } DisplayOrder = (int) System.Convert.ChangeType(value, typeof(int)); break;
				case "UserDefined": if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); break; } UserDefined = (Int16) System.Convert.ChangeType(value, typeof(Int16)); break;
				case "Notes": if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["Notes"] = DBNull.Value; }); break; } Notes = (string) System.Convert.ChangeType(value, typeof(string)); break;
				// Bool columns accept anything Convert.ToBoolean understands. The string "true" or
				// the number 1 gives true and 0 gives false, while "yes" throws FormatException.
				case "Inactive": if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); break; } Inactive = (bool) System.Convert.ChangeType(value, typeof(bool)); break;
				case "AnswerUid": AnswerUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "Label": if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["Label"] = DBNull.Value; }); break; } Label = (String) System.Convert.ChangeType(value, typeof(String)); break;
				case "SurveyAnswerGroupUid": SurveyAnswerGroupUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "RequireSurveySectionUid": RequireSurveySectionUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "NextSurveyQuestionUid": NextSurveyQuestionUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "RequireExplanation": if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["RequireExplanation"] = DBNull.Value; }); break; } RequireExplanation = (bool) System.Convert.ChangeType(value, typeof(bool)); break;
				case "SurveyAnswerGroupName": if (value == null) { EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => { return Row["SurveyAnswerGroupName"] = DBNull.Value; }); break; } SurveyAnswerGroupName = (string) System.Convert.ChangeType(value, typeof(string)); break;
					
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

	}
}
