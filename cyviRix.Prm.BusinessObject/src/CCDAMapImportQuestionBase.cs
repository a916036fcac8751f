/*
 * Wraps one DataRow of a question import mapping as a typed entity. Values are read straight from
 * the row through GetRowValue, and IsDBNullValue and GetProperty expose the same columns by name,
 * with DBNull turned into false or true and into null. When the object is newly created, the
 * constructor fills DisplayOrder with 0 under a write lock keyed by emap.TableName. IsDBNullValue
 * takes the matching read lock on that same key. IsComplete checks the five columns that must hold
 * a value.
 */
using System;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class CCDAMapImportQuestionBase: Neo.Framework.EntityObject<CCDAMapImportQuestion>
	{
		public CCDAMapImportQuestionBase (System.Data.DataRow aRow, Neo.Core.ObjectContext aContext): base( aRow, aContext )
		{
			// Runs only for newly created objects, and only replaces DBNull, so a DisplayOrder
			// already in the row is kept.
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock( emap.TableName, () => {
						if ( Row[ "DisplayOrder" ] == System.DBNull.Value )
							Row[ "DisplayOrder" ] = 0;
				});
			}
		}

		/// <summary>
		/// The properties are get-only; the boolean passed to GetRowValue is true for InCode,
		/// InCodeType, InDisplayName and DisplayOrder and false for the others.
		/// </summary>
		public virtual string InCode
		{
			get { return this.GetRowValue<string>("InCode", true); }
		}
		public virtual string InCodeType
		{
			get { return this.GetRowValue<string>("InCodeType", true); }
		}
		public virtual string InDisplayName
		{
			get { return this.GetRowValue<string>("InDisplayName", true); }
		}
		public virtual string OutCode
		{
			get { return this.GetRowValue<string>("OutCode", false); }
		}
		public virtual string OutCodeType
		{
			get { return this.GetRowValue<string>("OutCodeType", false); }
		}
		public virtual string OutDisplayName
		{
			get { return this.GetRowValue<string>("OutDisplayName", false); }
		}
		public virtual System.Guid QuestionUid
		{
			get { return this.GetRowValue<System.Guid>("QuestionUid", false); }
		}
		public virtual System.Guid AnswerGroupUid
		{
			get { return this.GetRowValue<System.Guid>("AnswerGroupUid", false); }
		}
		public virtual int DisplayOrder
		{
			get { return this.GetRowValue<int>("DisplayOrder", true); }
		}

		/// <summary>
		/// Implementation of IEntityObject interface
		/// <seealso cref="Neo.Core.IEntityObject" />
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Uses a read lock on the same table-name key that the constructor write-locks.
			// Unknown names return false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,() => {
				switch(propName)
				{
					case "InCode":
						return Row["InCode"] == System.DBNull.Value;
					case "InCodeType":
						return Row["InCodeType"] == System.DBNull.Value;
					case "InDisplayName":
						return Row["InDisplayName"] == System.DBNull.Value;
					case "OutCode":
						return Row["OutCode"] == System.DBNull.Value;
					case "OutCodeType":
						return Row["OutCodeType"] == System.DBNull.Value;
					case "OutDisplayName":
						return Row["OutDisplayName"] == System.DBNull.Value;
					case "QuestionUid":
						return Row["QuestionUid"] == System.DBNull.Value;
					case "AnswerGroupUid":
						return Row["AnswerGroupUid"] == System.DBNull.Value;
					case "DisplayOrder":
						return Row["DisplayOrder"] == System.DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Requires QuestionUid but not AnswerGroupUid or any Out column; for example, a row with
		/// all In fields, DisplayOrder 0 and a null QuestionUid is not complete.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["InCode"] != System.DBNull.Value && Row["InCodeType"] != System.DBNull.Value && Row["InDisplayName"] != System.DBNull.Value && Row["QuestionUid"] != System.DBNull.Value && Row["DisplayOrder"] != System.DBNull.Value ;
			}
		}

		/// <summary>
		/// String columns and DisplayOrder come back as null when their cell is DBNull. Unknown
		/// names are passed to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "InCode":
					if (Row["InCode"] == System.DBNull.Value)
						return null;
					return InCode;
				case "InCodeType":
					if (Row["InCodeType"] == System.DBNull.Value)
						return null;
					return InCodeType;
				case "InDisplayName":
					if (Row["InDisplayName"] == System.DBNull.Value)
						return null;
					return InDisplayName;
				case "OutCode":
					if (Row["OutCode"] == System.DBNull.Value)
						return null;
					return OutCode;
				case "OutCodeType":
					if (Row["OutCodeType"] == System.DBNull.Value)
						return null;
					return OutCodeType;
				case "OutDisplayName":
					if (Row["OutDisplayName"] == System.DBNull.Value)
						return null;
					return OutDisplayName;
				// Unlike the other columns, the two Guid columns skip the DBNull check and go
				// straight to their getters.
				case "QuestionUid":
					return QuestionUid;
				case "AnswerGroupUid":
					return AnswerGroupUid;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == System.DBNull.Value)
						return null;
					return DisplayOrder;
				default:
					return base.GetProperty(propName);
			}
		}
	}
}
