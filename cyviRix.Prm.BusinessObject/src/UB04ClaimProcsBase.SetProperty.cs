/*
 * Routes one named value into one column of a UB04ClaimProcs record, across 159 exact names: four
 * Guid links, seven fields for each of 22 service lines, and a last-modified time. The four Guid
 * cases turn null into Guid.Empty and always assign through their typed properties. Every other
 * case splits on null. Null writes DBNull straight into the row inside the context's write lock
 * for this entity's table, and any other value is converted with Convert.ChangeType and handed to
 * the typed property. Each case ends in break, so a call changes at most one field, and names with
 * no case, including a null name, go unchanged to the base class.
 */
using Neo.Framework;
using System;

namespace cyviRix.Prm.BusinessObject
{
    public partial class UB04ClaimProcsBase : EntityObject<UB04ClaimProcs>
    {
		/// <summary>
		/// Sets one field of the record by its property name, converting the incoming object to
		/// that field's type with Convert.ChangeType. Guid ids never become DBNull, because null
		/// maps to Guid.Empty. Every other field here is cleared to DBNull when value is null. A
		/// failed conversion throws InvalidCastException, FormatException or OverflowException
		/// before the assignment, so the targeted field keeps its previous value.
		/// </summary>
		public override void SetProperty(string propName, Object value)
		{
			// Names are matched exactly and case-sensitively. A name that differs only in case,
			// such as "units_fl46_1", misses every case here and is passed to the base class.
			switch (propName)
			{
				// Nothing here compares the new id with the current one, so this call can replace
				// the record's own id with any Guid, including Guid.Empty when value is null. No
				// other field is updated in this method to follow the change, so anything that
				// refers to the old id is left as it was.
				case "UB04ClaimProcsUid":
					// A null id becomes Guid.Empty, not DBNull, so this column is never cleared to
					// null here. Guid does not implement IConvertible, so Convert.ChangeType only
					// passes through a value that is already a Guid. A string, even a well-formed
					// textual Guid, throws InvalidCastException instead of being parsed.
					UB04ClaimProcsUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				// A Guid? argument works as well. One holding a value boxes as a plain Guid and
				// passes straight through ChangeType. One with no value boxes to a null reference,
				// so it takes the Guid.Empty path like a plain null.
				case "SuperBillUId":
					// Same Guid rule as the record id. Null stores Guid.Empty, and a non-Guid
					// value throws InvalidCastException.
					SuperBillUId = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				// Service line 1. Each service line n carries the same seven fields with suffix
				// _n, from _1 to _22. Every field follows one pattern: null clears the column, and
				// anything else goes through the typed setter. Adding or retyping a field means
				// changing all 22 blocks, since each index is spelled out separately.
				case "RevenueCode_FL42_1":
					// Only a null reference counts as no value here. An empty string is not null,
					// so it goes through the setter below and is stored as an empty string, not as
					// DBNull.
					if ((value == null))
					{
						// A null value is written straight into the data row as DBNull, bypassing
						// the typed property, so the column reads as absent rather than as an
						// empty string. The write runs inside the context's write lock keyed by
						// this entity's table name. Any new direct Row access should stay inside
						// that same lock.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_1"] = System.DBNull.Value);
					}
					else
					{
						// Non-string values are turned into text with the current culture, so an
						// int 3 is stored as "3". DBNull.Value converts to an empty string on this
						// path, so it does not clear the column the way null does.
						RevenueCode_FL42_1 = (string)Convert.ChangeType(value, typeof(string));
					}
					// Leaving the switch here ends the call with only this column changed. Filling
					// every field of one service line therefore takes seven calls, one per name,
					// and they can come in any order, since no case reads another field.
					break;
				// No length check is made on descriptions. The whole converted string is handed to
				// the typed setter however long it is, so any limit has to be enforced by whatever
				// receives it.
				case "Description_FL43_1":
					// The null test runs before any conversion, so clearing a column cannot fail
					// on a bad value. On this branch only the lock call or the row write itself
					// can fail.
					if ((value == null))
					{
						// The column name inside the lambda is a separate literal from the case
						// label, and the compiler does not link the two. If they ever differ, a
						// null clears whichever column the literal names, not the one the caller
						// asked for, and no error points at the mismatch.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_1"] = System.DBNull.Value);
					}
					else
					{
						// For a string target, ChangeType returns a string argument as it is and
						// calls ToString with the current culture on any IConvertible value. It
						// throws InvalidCastException for other objects, such as a StringBuilder,
						// instead of calling their ToString, so such values must be turned into
						// text before the call.
						Description_FL43_1 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				// A char converts to a one-character string, so 'A' is stored as "A", and a bool
				// becomes "True" or "False". Any IConvertible value is accepted as a code this
				// way, with no check that the result looks like one.
				case "HCPCS_FL44_1":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_1"] = System.DBNull.Value);
					}
					else
					{
						// The procedure code is stored as given, with no trimming, case change or
						// format check.
						HCPCS_FL44_1 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				// A DateTime at midnight is still stored with a time portion, because the default
				// text pattern used for a DateTime includes the time as well as the date.
				case "DOSFrom_FL45_1":
					// A DateTimeOffset does not implement IConvertible and is not a string, so
					// passing one to this date field throws InvalidCastException instead of being
					// formatted.
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_1"] = System.DBNull.Value);
					}
					else
					{
						// The service date is held as text, and no date parsing or validation
						// happens here. A DateTime passed in is formatted with the current
						// culture's default pattern. As a result, the same date can be stored as
						// different text on machines with different cultures.
						DOSFrom_FL45_1 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				// A string passes through untouched, so " 10 " keeps both of its spaces, while an
				// int 10 is stored as "10".
				case "Units_FL46_1":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_1"] = System.DBNull.Value);
					}
					else
					{
						// Units are held as text, not as a number, so no range or sign check is
						// made here. A decimal 1.5 is stored as "1.5" under a culture with a dot
						// separator, or as "1,5" under one with a comma.
						Units_FL46_1 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				// The two amount fields of each line are decimal, while the other five are string.
				// Check the cast type when copying a block, because a mismatched cast throws
				// InvalidCastException at run time.
				case "Charges_FL47_1":
					// A decimal? with no value boxes to a null reference, so an empty nullable
					// amount lands in this branch and clears the column instead of failing in the
					// conversion below.
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_1"] = System.DBNull.Value);
					}
					else
					{
						// Amounts are parsed and converted with the current culture. Under a
						// culture whose decimal separator is a comma, the string "12.50" reads the
						// dot as a group separator and yields 1250, not 12.5. An empty string
						// throws FormatException and DBNull.Value throws InvalidCastException.
						// Only a real null reaches the clearing branch above. A double too large
						// for decimal throws OverflowException.
						Charges_FL47_1 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				// A bool is converted to a number here: true is stored as 1 and false as 0, and no
				// error is raised for a non-numeric type of this kind.
				case "NonCoveredCharges_FL48_1":
					// A DateTime or a Guid passed here throws InvalidCastException, since Convert
					// has no path from either type to decimal.
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_1"] = System.DBNull.Value);
					}
					else
					{
						// Same conversion rules as Charges_FL47_1: culture-dependent parsing, and
						// only a real null clears the column. Nothing here ties this amount to the
						// matching Charges value, so it may exceed it.
						NonCoveredCharges_FL48_1 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				// Service line 2. It has the same fields, types and null handling as line 1.
				case "RevenueCode_FL42_2":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_2"] = System.DBNull.Value);
					}
					else
					{
						// Text such as "012" keeps its leading zero because strings are stored
						// unchanged. An int 12 would give "12", since the number carries no zeros
						// in front, so codes that need a fixed width have to arrive as strings.
						RevenueCode_FL42_2 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_2":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_2"] = System.DBNull.Value);
					}
					else
					{
						// An enum value converts to its member name, so a member called Lab is
						// stored as the text "Lab", not as its underlying number.
						Description_FL43_2 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_2":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_2"] = System.DBNull.Value);
					}
					else
					{
						// A double 99.0 becomes "99", because default double formatting drops a
						// zero fraction. Text that must keep an exact layout has to arrive as a
						// string.
						HCPCS_FL44_2 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_2":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_2"] = System.DBNull.Value);
					}
					else
					{
						// Mixed formats can sit side by side in these columns: one caller's
						// preformatted string and another caller's DateTime text are both stored
						// as given, with no common form imposed.
						DOSFrom_FL45_2 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_2":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_2"] = System.DBNull.Value);
					}
					else
					{
						// An int -2 is stored as "-2" in most cultures. The minus sign itself is
						// taken from the current culture's number format, in the same way as the
						// decimal and group separators.
						Units_FL46_2 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_2":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_2"] = System.DBNull.Value);
					}
					else
					{
						// Decimal strings are read with the Number style. With comma groups and a
						// dot decimal, "1,234.56" gives 1234.56, while "$1234.56" throws
						// FormatException because currency symbols are not allowed.
						Charges_FL47_2 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_2":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_2"] = System.DBNull.Value);
					}
					else
					{
						// Exponent notation is rejected in strings, so "1E3" throws
						// FormatException, while the double 1E3 converts cleanly to 1000.
						NonCoveredCharges_FL48_2 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_3":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_3"] = System.DBNull.Value);
					}
					else
					{
						// Arrays such as byte[] do not implement IConvertible, so they throw
						// InvalidCastException here instead of being turned into text.
						RevenueCode_FL42_3 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_3":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_3"] = System.DBNull.Value);
					}
					else
					{
						// Embedded newlines and tabs stay in the stored description; no characters
						// are removed or escaped on this path.
						Description_FL43_3 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_3":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_3"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_3 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_3":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_3"] = System.DBNull.Value);
					}
					else
					{
						// Any convertible value is accepted, not only dates. An int 20 is stored
						// as "20", because this column is text and is never parsed as a date here.
						DOSFrom_FL45_3 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_3":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_3"] = System.DBNull.Value);
					}
					else
					{
						// A decimal keeps its scale in text: 2.50m is stored as "2.50" and 2.5m as
						// "2.5", so two equal quantities can end up as different strings.
						Units_FL46_3 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_3":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_3"] = System.DBNull.Value);
					}
					else
					{
						// A double is rounded to at most 15 significant digits on the way to
						// decimal. So 0.1 + 0.2, which is just above 0.3 as a double, is stored as
						// exactly 0.3.
						Charges_FL47_3 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_3":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_3"] = System.DBNull.Value);
					}
					else
					{
						// A float keeps at most 7 significant digits on the way to decimal, so
						// 1.23456789f is stored as 1.234568.
						NonCoveredCharges_FL48_3 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				// The result of a series of calls does not depend on their order, because no case
				// reads another field or the outcome of any earlier call.
				case "RevenueCode_FL42_4":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_4"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_4 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_4":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_4"] = System.DBNull.Value);
					}
					else
					{
						// An int 0 becomes the text "0". Neither zero nor an empty string counts
						// as no value on this path.
						Description_FL43_4 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_4":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_4"] = System.DBNull.Value);
					}
					else
					{
						// A string of only spaces is stored as those spaces; it is neither trimmed
						// to empty nor turned into DBNull.
						HCPCS_FL44_4 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_4":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_4"] = System.DBNull.Value);
					}
					else
					{
						DOSFrom_FL45_4 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_4":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_4"] = System.DBNull.Value);
					}
					else
					{
						Units_FL46_4 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_4":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_4"] = System.DBNull.Value);
					}
					else
					{
						// The Number style allows a trailing sign, so "12.50-" parses as -12.50.
						// It does not allow parentheses, so "(12.50)" throws FormatException.
						Charges_FL47_4 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_4":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_4"] = System.DBNull.Value);
					}
					else
					{
						// Double NaN and the infinities have no decimal form, so passing one
						// throws OverflowException and this amount keeps its previous value.
						NonCoveredCharges_FL48_4 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_5":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_5"] = System.DBNull.Value);
					}
					else
					{
						// A Guid throws InvalidCastException here, as it is neither IConvertible
						// nor a string. To store one as text, it has to be turned into a string
						// before the call.
						RevenueCode_FL42_5 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_5":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_5"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_5 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_5":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_5"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_5 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_5":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_5"] = System.DBNull.Value);
					}
					else
					{
						DOSFrom_FL45_5 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_5":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_5"] = System.DBNull.Value);
					}
					else
					{
						// Words such as "two" are accepted and stored as they are, because no
						// numeric parsing is done for units on this path.
						Units_FL46_5 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_5":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_5"] = System.DBNull.Value);
					}
					else
					{
						// A long converts exactly. The value 1234567890123 is stored as that whole
						// number, since every long fits within the decimal range with no rounding.
						Charges_FL47_5 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_5":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_5"] = System.DBNull.Value);
					}
					else
					{
						// The decimal range tops out near 7.9E28, so a double 1E29 throws
						// OverflowException, while 1E28 still converts.
						NonCoveredCharges_FL48_5 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_6":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_6"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_6 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_6":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_6"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_6 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_6":
					if ((value == null))
					{
						// DBNull is written even when the column already holds DBNull. No
						// comparison with the current value is made before the write, so every
						// clearing call takes the lock.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_6"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_6 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_6":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_6"] = System.DBNull.Value);
					}
					else
					{
						DOSFrom_FL45_6 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_6":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_6"] = System.DBNull.Value);
					}
					else
					{
						// Only the text is kept, not the source type. An sbyte -1 and an int -1
						// are both stored as "-1".
						Units_FL46_6 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_6":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_6"] = System.DBNull.Value);
					}
					else
					{
						// A string whose value lies outside the decimal range, such as a 1
						// followed by 30 zeros, throws OverflowException instead of being clamped
						// to the largest decimal.
						Charges_FL47_6 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_6":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_6"] = System.DBNull.Value);
					}
					else
					{
						// Negative amounts pass. The value -5 converts and is stored, because
						// nothing in this method checks the sign of an amount.
						NonCoveredCharges_FL48_6 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_7":
					if ((value == null))
					{
						// The write lock is requested separately for each cleared field. Clearing
						// all seven fields of a line therefore takes seven lock calls, and no lock
						// is held across them, so other writers can run between those calls.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_7"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_7 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_7":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_7"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_7 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_7":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_7"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_7 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_7":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_7"] = System.DBNull.Value);
					}
					else
					{
						// A word such as "tomorrow" is stored as it is, because this text field is
						// never checked against a date format here.
						DOSFrom_FL45_7 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_7":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_7"] = System.DBNull.Value);
					}
					else
					{
						Units_FL46_7 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_7":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_7"] = System.DBNull.Value);
					}
					else
					{
						// Leading and trailing white space is allowed when parsing a decimal
						// string, so " 40.00 " gives 40.00.
						Charges_FL47_7 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_7":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_7"] = System.DBNull.Value);
					}
					else
					{
						// Unsigned values convert exactly as well. Even the largest ulong,
						// 18446744073709551615, lies well inside the decimal range.
						NonCoveredCharges_FL48_7 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_8":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_8"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_8 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_8":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_8"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_8 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_8":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_8"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_8 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_8":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_8"] = System.DBNull.Value);
					}
					else
					{
						// The Kind of a DateTime does not show in the text. Utc and Local values
						// with the same ticks are stored as the same string, since the default
						// pattern carries no offset.
						DOSFrom_FL45_8 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_8":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_8"] = System.DBNull.Value);
					}
					else
					{
						Units_FL46_8 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_8":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_8"] = System.DBNull.Value);
					}
					else
					{
						// A whole number keeps scale zero, so the int 125 is stored as 125, not as
						// 125.00.
						Charges_FL47_8 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_8":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_8"] = System.DBNull.Value);
					}
					else
					{
						// A decimal argument keeps its scale: 7.10m stays 7.10, equal in value to
						// 7.1m but printed differently when read back.
						NonCoveredCharges_FL48_8 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_9":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_9"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_9 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_9":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_9"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_9 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_9":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_9"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_9 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_9":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_9"] = System.DBNull.Value);
					}
					else
					{
						DOSFrom_FL45_9 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_9":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_9"] = System.DBNull.Value);
					}
					else
					{
						Units_FL46_9 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_9":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_9"] = System.DBNull.Value);
					}
					else
					{
						// Blank text has no mapping to zero or to DBNull. A string of only spaces
						// throws FormatException, just as an empty string does.
						Charges_FL47_9 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_9":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_9"] = System.DBNull.Value);
					}
					else
					{
						// A leading plus sign is allowed, so "+3.25" parses to 3.25.
						NonCoveredCharges_FL48_9 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_10":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_10"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_10 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_10":
					if ((value == null))
					{
						// The two branches are exclusive. If the lock call throws, nothing is
						// written to the row and the typed property is not touched either.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_10"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_10 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_10":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_10"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_10 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_10":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_10"] = System.DBNull.Value);
					}
					else
					{
						DOSFrom_FL45_10 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_10":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_10"] = System.DBNull.Value);
					}
					else
					{
						Units_FL46_10 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_10":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_10"] = System.DBNull.Value);
					}
					else
					{
						// A double with many digits is rounded to 15 significant ones, so
						// 123456789.123456789 is stored as 123456789.123457.
						Charges_FL47_10 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_10":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_10"] = System.DBNull.Value);
					}
					else
					{
						// Group separators are not checked for spacing. With comma groups, "1,2,3"
						// still parses and gives 123.
						NonCoveredCharges_FL48_10 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_11":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_11"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_11 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_11":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_11"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_11 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_11":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_11"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_11 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_11":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_11"] = System.DBNull.Value);
					}
					else
					{
						DOSFrom_FL45_11 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_11":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_11"] = System.DBNull.Value);
					}
					else
					{
						// A float is formatted from its own value, so 0.1f is stored as "0.1", not
						// as the longer text of its binary value.
						Units_FL46_11 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_11":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_11"] = System.DBNull.Value);
					}
					else
					{
						// A decimal argument is stored as passed, with no rounding to two places,
						// so 12.345m stays 12.345.
						Charges_FL47_11 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_11":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_11"] = System.DBNull.Value);
					}
					else
					{
						NonCoveredCharges_FL48_11 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_12":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_12"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_12 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_12":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_12"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_12 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_12":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_12"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_12 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_12":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_12"] = System.DBNull.Value);
					}
					else
					{
						DOSFrom_FL45_12 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_12":
					if ((value == null))
					{
						// A cleared Units column holds DBNull, which differs from the "0" text
						// that an int 0 would store through the other branch.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_12"] = System.DBNull.Value);
					}
					else
					{
						Units_FL46_12 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_12":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_12"] = System.DBNull.Value);
					}
					else
					{
						// A char such as '5' throws InvalidCastException instead of becoming 5,
						// because Convert has no char-to-decimal conversion.
						Charges_FL47_12 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_12":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_12"] = System.DBNull.Value);
					}
					else
					{
						NonCoveredCharges_FL48_12 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_13":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_13"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_13 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_13":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_13"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_13 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_13":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_13"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_13 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_13":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_13"] = System.DBNull.Value);
					}
					else
					{
						// A TimeSpan is not IConvertible, so it throws InvalidCastException here
						// instead of being written as text.
						DOSFrom_FL45_13 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_13":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_13"] = System.DBNull.Value);
					}
					else
					{
						Units_FL46_13 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_13":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_13"] = System.DBNull.Value);
					}
					else
					{
						// Hexadecimal text such as "0x1F" throws FormatException; only decimal
						// digits are read.
						Charges_FL47_13 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				// A float NaN or infinity throws OverflowException here, just as the double forms
				// do.
				case "NonCoveredCharges_FL48_13":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_13"] = System.DBNull.Value);
					}
					else
					{
						NonCoveredCharges_FL48_13 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_14":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_14"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_14 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_14":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_14"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_14 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				// Codes are not checked against any list, so an unfamiliar code such as "ZZZZZ" is
				// stored the same way as any other text.
				case "HCPCS_FL44_14":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_14"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_14 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_14":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_14"] = System.DBNull.Value);
					}
					else
					{
						DOSFrom_FL45_14 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_14":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_14"] = System.DBNull.Value);
					}
					else
					{
						Units_FL46_14 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_14":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_14"] = System.DBNull.Value);
					}
					else
					{
						// A BigInteger throws InvalidCastException even when its value is small,
						// because it does not implement IConvertible.
						Charges_FL47_14 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_14":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_14"] = System.DBNull.Value);
					}
					else
					{
						// Text with two decimal points, such as "1.2.3", throws FormatException
						// and leaves this amount unchanged.
						NonCoveredCharges_FL48_14 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_15":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_15"] = System.DBNull.Value);
					}
					else
					{
						// Unlike the clearing branch, this one takes no lock in this method
						// itself. Any locking on a set is left to the typed property.
						RevenueCode_FL42_15 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_15":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_15"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_15 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_15":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_15"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_15 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_15":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_15"] = System.DBNull.Value);
					}
					else
					{
						DOSFrom_FL45_15 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_15":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_15"] = System.DBNull.Value);
					}
					else
					{
						Units_FL46_15 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_15":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_15"] = System.DBNull.Value);
					}
					else
					{
						// A failure on one field does not undo earlier calls. If a caller sets
						// several fields in turn and one conversion throws, the fields set before
						// it keep their new values.
						Charges_FL47_15 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_15":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_15"] = System.DBNull.Value);
					}
					else
					{
						// For a decimal target, ChangeType asks the argument's
						// IConvertible.ToDecimal for the value, so for a custom IConvertible type
						// the stored amount is whatever that method returns.
						NonCoveredCharges_FL48_15 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_16":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_16"] = System.DBNull.Value);
					}
					else
					{
						// A custom type that implements IConvertible supplies its own text through
						// ToString(IFormatProvider), so what is stored for such a value depends on
						// that type.
						RevenueCode_FL42_16 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_16":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_16"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_16 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_16":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_16"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_16 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_16":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_16"] = System.DBNull.Value);
					}
					else
					{
						// Preformatted text avoids the culture dependence. A string passes through
						// unchanged, so the same input gives the same stored text on every
						// machine.
						DOSFrom_FL45_16 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_16":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_16"] = System.DBNull.Value);
					}
					else
					{
						// A string "1.5" keeps its dot on every culture, because strings are not
						// reformatted. Only non-string numbers pick up the current culture's
						// separator.
						Units_FL46_16 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_16":
					if ((value == null))
					{
						// A null amount is not the same as zero. Null stores DBNull, while 0 or
						// "0" stores the number 0 through the conversion branch.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_16"] = System.DBNull.Value);
					}
					else
					{
						Charges_FL47_16 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_16":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_16"] = System.DBNull.Value);
					}
					else
					{
						NonCoveredCharges_FL48_16 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				// Suffixes have no leading zeros, so a name such as "RevenueCode_FL42_07" matches
				// nothing and goes to the base class. There is also no suffix _0.
				case "RevenueCode_FL42_17":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_17"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_17 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_17":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_17"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_17 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_17":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_17"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_17 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_17":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_17"] = System.DBNull.Value);
					}
					else
					{
						DOSFrom_FL45_17 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_17":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_17"] = System.DBNull.Value);
					}
					else
					{
						Units_FL46_17 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_17":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_17"] = System.DBNull.Value);
					}
					else
					{
						// Leading zeros in text are ignored when parsing, so "007.50" gives 7.50.
						Charges_FL47_17 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_17":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_17"] = System.DBNull.Value);
					}
					else
					{
						NonCoveredCharges_FL48_17 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				// Matching is ordinal and exact, so a name with a trailing space, such as
				// "RevenueCode_FL42_18 ", misses this case as well.
				case "RevenueCode_FL42_18":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_18"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_18 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_18":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_18"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_18 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_18":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_18"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_18 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_18":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_18"] = System.DBNull.Value);
					}
					else
					{
						// DateTime.MinValue is formatted like any other date; no value is treated
						// as a default that should clear the column.
						DOSFrom_FL45_18 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_18":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_18"] = System.DBNull.Value);
					}
					else
					{
						Units_FL46_18 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_18":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_18"] = System.DBNull.Value);
					}
					else
					{
						Charges_FL47_18 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_18":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_18"] = System.DBNull.Value);
					}
					else
					{
						NonCoveredCharges_FL48_18 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_19":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_19"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_19 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_19":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_19"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_19 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_19":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_19"] = System.DBNull.Value);
					}
					else
					{
						// A code followed by a modifier in one string is stored as one value; no
						// splitting or separator check is done.
						HCPCS_FL44_19 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_19":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_19"] = System.DBNull.Value);
					}
					else
					{
						DOSFrom_FL45_19 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_19":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_19"] = System.DBNull.Value);
					}
					else
					{
						// A decimal? that holds a value boxes as a plain decimal, so it is
						// formatted like any decimal. Only an empty one reaches the clearing
						// branch.
						Units_FL46_19 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_19":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_19"] = System.DBNull.Value);
					}
					else
					{
						Charges_FL47_19 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_19":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_19"] = System.DBNull.Value);
					}
					else
					{
						// A string of digits with no decimal point, such as "250", parses to 250
						// with scale zero.
						NonCoveredCharges_FL48_19 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_20":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_20"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_20 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_20":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_20"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_20 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_20":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_20"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_20 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_20":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_20"] = System.DBNull.Value);
					}
					else
					{
						// No time zone adjustment is made on this text path. A DateTime is turned
						// into text exactly as it stands, whatever its Kind.
						DOSFrom_FL45_20 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_20":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_20"] = System.DBNull.Value);
					}
					else
					{
						Units_FL46_20 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_20":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_20"] = System.DBNull.Value);
					}
					else
					{
						// The amount is parsed with CultureInfo.CurrentCulture, which belongs to
						// the calling thread, so the same string can give different amounts on
						// threads whose cultures differ.
						Charges_FL47_20 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_20":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_20"] = System.DBNull.Value);
					}
					else
					{
						NonCoveredCharges_FL48_20 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "RevenueCode_FL42_21":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_21"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_21 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_21":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_21"] = System.DBNull.Value);
					}
					else
					{
						// Leading and trailing spaces are part of the stored description; nothing
						// trims them before the typed setter sees the value.
						Description_FL43_21 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_21":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_21"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_21 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_21":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_21"] = System.DBNull.Value);
					}
					else
					{
						DOSFrom_FL45_21 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_21":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_21"] = System.DBNull.Value);
					}
					else
					{
						Units_FL46_21 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_21":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_21"] = System.DBNull.Value);
					}
					else
					{
						// Equal values of different numeric types give equal amounts: 5, 5L, 5.0
						// and 5m all store the value 5.
						Charges_FL47_21 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_21":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_21"] = System.DBNull.Value);
					}
					else
					{
						NonCoveredCharges_FL48_21 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				// Service line 22, the last one handled here. Any higher suffix reaches the
				// default branch.
				case "RevenueCode_FL42_22":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["RevenueCode_FL42_22"] = System.DBNull.Value);
					}
					else
					{
						RevenueCode_FL42_22 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Description_FL43_22":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Description_FL43_22"] = System.DBNull.Value);
					}
					else
					{
						Description_FL43_22 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "HCPCS_FL44_22":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["HCPCS_FL44_22"] = System.DBNull.Value);
					}
					else
					{
						HCPCS_FL44_22 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "DOSFrom_FL45_22":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DOSFrom_FL45_22"] = System.DBNull.Value);
					}
					else
					{
						DOSFrom_FL45_22 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Units_FL46_22":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Units_FL46_22"] = System.DBNull.Value);
					}
					else
					{
						Units_FL46_22 = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Charges_FL47_22":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Charges_FL47_22"] = System.DBNull.Value);
					}
					else
					{
						Charges_FL47_22 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				case "NonCoveredCharges_FL48_22":
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["NonCoveredCharges_FL48_22"] = System.DBNull.Value);
					}
					else
					{
						// Zero is stored as 0 and stays distinct from DBNull; only a null
						// reference clears this amount.
						NonCoveredCharges_FL48_22 = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal));
					}
					break;
				// Same Guid rule as the record id: null becomes Guid.Empty, so this link is never
				// set to DBNull through this method.
				case "ClaimBatchUID":
					// This case has no branch that writes Row directly. Null and non-null values
					// alike go through the typed ClaimBatchUID property.
					ClaimBatchUID = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				// This field is written only when a caller names it, since no other case here
				// stamps it. Conversion failures leave it unchanged: an empty string throws
				// FormatException, and a long, a double or a DateTimeOffset throws
				// InvalidCastException, as Convert has no conversion from those to DateTime.
				case "LastModifiedDate":
					// Null clears the column to DBNull. No default time is filled in.
					if ((value == null))
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = System.DBNull.Value);
					}
					else
					{
						// The converted time is stored in UTC. A DateTime of Kind Local or
						// Unspecified is treated as local time and shifted: 10:00 Unspecified on a
						// machine at UTC+2 is stored as 08:00. A value already of Kind Utc is kept
						// as is. A string is parsed with the current culture and, without an
						// offset, is read as local time before the shift.
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				// Same Guid rule as UB04ClaimProcsUid. The casing here is "UId", which differs
				// from ClaimBatchUID and UB04ClaimProcsUid. Callers must use each spelling
				// exactly, or the name falls through to the base class.
				case "UB04ClaimUId":
					// As with the other Guid cases, the id is taken as given; nothing here checks
					// that a claim with this id exists.
					UB04ClaimUId = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				// Names not listed here are handed on unchanged to the base class. This includes
				// any suffix past 22, such as RevenueCode_FL42_23, and any name with different
				// casing.
				default:
					// A null propName also lands here, since a switch on a null string matches no
					// case label. What happens next is decided by the base implementation.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
