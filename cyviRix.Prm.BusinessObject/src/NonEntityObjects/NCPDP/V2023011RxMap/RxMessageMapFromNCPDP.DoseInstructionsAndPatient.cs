/*
 * Converts parsed NCPDP SCRIPT sig parts (instructions, dose administration, dosage, dose
 * calculation, vehicle and maximum dose restriction) and patient records into the application's Rx
 * business objects. Every conversion is an overload of the static RxMap, picked at compile time by
 * the argument's declared type, so mapping a parent calls the overloads for each of its children.
 * SCRIPT choice elements arrive as object-typed Item or Items values, so the code tests their
 * runtime type with "is" and fills only the matching target property, often alongside a Type enum.
 * Reference inputs that are null give null results; enum inputs become their names through
 * ToString.
 */
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
	public partial class RxMessageMapFromNCPDP<T> where T : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody
	{
		/// <summary>
		/// Type records which choice class ss.Item holds, or None when it is null or of another
		/// class. Form and units both come from that same Item through the two-argument overload. A
		/// DoseUnitOfMeasureCode item fills only MaximumDoseRestrictionForm, and a SigCode item
		/// fills only RxMaximumDoseRestrictionUnits. For example, a SigCode item gives Type
		/// SigCode, a filled units code and a null form.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.MaximumDoseRestriction ss)
		{
			if (ss == null)
			{
				return null;
			}

			cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction X = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction();

			X.Type = ss.Item == null ? cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.None : ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DoseUnitOfMeasureCode ? cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.DoseUnitOfMeasureCode : ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SigCode ? cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.SigCode : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.None;
			X.Extension = RxMap(ss.Extension);
			X.MaximumDoseRestrictionClarifyingFreeText = RxMap(ss.MaximumDoseRestrictionClarifyingFreeText);
			X.MaximumDoseRestrictionDurationUnit = RxMap(ss.MaximumDoseRestrictionDurationUnit);
			X.MaximumDoseRestrictionDurationValue = RxMap(ss.MaximumDoseRestrictionDurationValue);
			X.MaximumDoseRestrictionForm = RxMap(RxMaximumDoseRestrictionExtractType.Form, ss.Item);
			X.MaximumDoseRestrictionNumericValue = RxMap(ss.MaximumDoseRestrictionNumericValue);
			X.RxMaximumDoseRestrictionUnits = RxMap(RxMaximumDoseRestrictionExtractType.Units, ss.Item);

			return X;
		}

		/// <summary>
		/// The t argument names which target the caller is filling. A code is returned only when
		/// the item's runtime type matches that target, so calling this once per target splits one
		/// choice value into two properties. Description and Modifier stay null in both branches.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode RxMap(RxMaximumDoseRestrictionExtractType t, object ss)
		{
			if (ss == null)
			{
				return null;
			}

			// Both the class and the requested target must match; a DoseUnitOfMeasureCode asked
			// for as Units falls through to null.
			if (ss is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DoseUnitOfMeasureCode && t == RxMaximumDoseRestrictionExtractType.Form)
			{
				cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DoseUnitOfMeasureCode a = (cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DoseUnitOfMeasureCode)ss;
				return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode()
				{
					Code = RxMap(a.Code),
					Extension = RxMap(a.Extension),
					Qualifier = RxMap(a.Qualifier),
					Text = RxMap(a.Text),
					Description = null,
					Modifier = null
				};
			}
			else if (ss is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SigCode && t == RxMaximumDoseRestrictionExtractType.Units)
			{
				cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SigCode a = (cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SigCode)ss;
				return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode()
				{
					Code = RxMap(a.Code),
					Extension = RxMap(a.Extension),
					Qualifier = RxMap(a.Qualifier),
					Text = RxMap(a.Text),
					Description = null,
					Modifier = null
				};
			}

			// Any other pairing lands here, such as a SigCode requested as Form, a
			// DoseUnitOfMeasureCode requested as Units, or an item of some other class.
			return null;
		}

		/// <summary>
		/// The enum value becomes its member name as text.
		/// </summary>
		private static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SigUnitOfMeasure ss)
		{
			return ss.ToString();
		}

		/// <summary>
		/// Elements are mapped one to one, so order and length are kept. Null instructions, and
		/// instructions with no Items, become null entries rather than being dropped.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxInstruction[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Instruction[] ss)
		{
			if (ss == null)
			{
				return null;
			}

			return ss.Select(x => RxMap(x)).ToArray();
		}

		/// <summary>
		/// Items is a mixed object array holding the instruction's child elements. A null Items
		/// gives a null instruction rather than an empty one.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxInstruction RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Instruction ss)
		{
			if (ss == null)
				return null;

			if (ss.Items == null)
				return null;

			// Single-valued properties take the first item of their runtime type, and later items
			// of that type are ignored. IndicationForUse and TimingAndDuration collect every
			// matching item in order. When no item matches, FirstOrDefault yields null; the cast
			// then gives a null reference or an empty nullable, and the null-checking overloads
			// return null. Only the first string item becomes IndicationClarifyingFreeText.
			return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxInstruction()
			{
				AdministratorIndicator = RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.AdministrationIndicator?)ss.Items.Where(x => x is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.AdministrationIndicator).FirstOrDefault()),
				DoseAdministration = RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DoseAdministration)ss.Items.Where(x => x is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DoseAdministration).FirstOrDefault()),
				IndicationClarifyingFreeText = RxMap((string)ss.Items.Where(x => x is string).FirstOrDefault()),
				IndicationForUse = RxMap(ss.Items.Where(x => x is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Indication).Cast<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Indication>().ToArray()),
				InstructionIndicator = RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.InstructionIndicator?)ss.Items.Where(x => x is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.InstructionIndicator).FirstOrDefault()),
				MaximumDoseRestriction = RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.MaximumDoseRestriction)ss.Items.Where(x => x is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.MaximumDoseRestriction).FirstOrDefault()),
				MultipleTimingModifier = RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.MultipleTimingModifier?)ss.Items.Where(x => x is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.MultipleTimingModifier).FirstOrDefault()),
				TimingAndDuration = RxMap(ss.Items.Where(x => x is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.TimingAndDuration).Cast<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.TimingAndDuration>().ToArray()),
			};
		}

		/// <summary>
		/// Item is a choice among Dosage, SigCode, DoseCalculation and free text. Type records
		/// which one it is, and only the matching one of Dosage, DoseAmount, DoseCalculation and
		/// DoseClarifyingFreeText is filled. A SigCode item is stored as DoseAmount.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DoseAdministration ss)
		{
			if (ss == null)
				return null;

			// Both branches map the same delivery, route, site, vehicle and extension fields, so a
			// field added to one branch has to be added to the other as well.
			if (ss.Item != null)
			{
				return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration()
				{
					Type = ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Dosage ? cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration.RxDoseAdministrationItemType.Dosage : ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SigCode ? cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration.RxDoseAdministrationItemType.DoseAmount : ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DoseCalculation ? cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration.RxDoseAdministrationItemType.DoseCalculation : ss.Item is string ? cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration.RxDoseAdministrationItemType.DoseClarifyingFreeText : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration.RxDoseAdministrationItemType.None,
					Dosage = ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Dosage ? RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Dosage)ss.Item) : null,
					DoseAmount = ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SigCode ? RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SigCode)ss.Item) : null,
					DoseCalculation = ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DoseCalculation ? RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DoseCalculation)ss.Item) : null,
					DoseClarifyingFreeText = ss.Item is string ? RxMap((string)ss.Item) : null,
					DoseDeliveryMethod = RxMap(ss.DoseDeliveryMethod),
					DoseDeliveryMethodModifier = RxMap(ss.DoseDeliveryMethodModifier),
					Extension = RxMap(ss.Extension),
					RouteOfAdministrationClarifyingFreeText = RxMap(ss.RouteOfAdministrationClarifyingFreeText),
					RouteOfAdministration = RxMap(ss.RouteOfAdministration),
					SiteOfAdministration = RxMap(ss.SiteOfAdministration),
					SiteOfAdministrationClarifyingFreeText = RxMap(ss.SiteOfAdministrationClarifyingFreeText),
					Vehicle = RxMap(ss.Vehicle),
				};
			}
			else
			{
				// With no Item, Type is None and the choice properties keep their defaults.
				return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration()
				{
					Type = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration.RxDoseAdministrationItemType.None,
					DoseDeliveryMethod = RxMap(ss.DoseDeliveryMethod),
					DoseDeliveryMethodModifier = RxMap(ss.DoseDeliveryMethodModifier),
					Extension = RxMap(ss.Extension),
					RouteOfAdministrationClarifyingFreeText = RxMap(ss.RouteOfAdministrationClarifyingFreeText),
					RouteOfAdministration = RxMap(ss.RouteOfAdministration),
					SiteOfAdministration = RxMap(ss.SiteOfAdministration),
					SiteOfAdministrationClarifyingFreeText = RxMap(ss.SiteOfAdministrationClarifyingFreeText),
					Vehicle = RxMap(ss.Vehicle),
				};
			}
		}

		/// <summary>
		/// Returns at most one entry. The array is empty, not null, when the dosage has neither a
		/// DoseValue nor any Extension entries.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration.RxDosage[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Dosage ss)
		{
			if (ss == null)
				return null;

			List<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration.RxDosage> lstRxDosage = new List<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration.RxDosage>();
			if (ss.DoseValue != null)
			{
				// The dosage-level and dose-value-level extensions are merged through the
				// two-argument overload, so the entry carries both sets.
				lstRxDosage.Add(new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration.RxDosage()
				{
					DoseQuantity = RxMap(ss.DoseValue.Value1),
					DoseRangeModifier = RxMap(ss.DoseValue.RangeModifier),
					DoseUnitOfMeasure = RxMap(ss.DoseValue.DoseUnitOfMeasure),
					Extension = RxMap(RxMap(ss.Extension), RxMap(ss.DoseValue?.Extension)),
				});

				// The second value is written into the unit code built just above, and an empty
				// code is created when the dose value has none. For example, Value1 "1" and Value2
				// "2" give quantity "1" and a unit value of "2".
				if (!string.IsNullOrEmpty(ss.DoseValue.Value2))
				{
					// The list holds exactly the one entry added above, so Last() is that entry.
					// The unit code is created when missing so the second value has somewhere to
					// be stored.
					if (lstRxDosage.Last().DoseUnitOfMeasure == null)
						lstRxDosage.Last().DoseUnitOfMeasure = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode();
					lstRxDosage.Last().DoseUnitOfMeasure.Value = RxMap(ss.DoseValue.Value2);
				}
			}
			else if (ss.Extension != null && ss.Extension.Length > 0)
			{
				// Without a dose value, a non-empty extension still produces an entry, with its
				// dose fields null, so the extension data is not lost.
				lstRxDosage.Add(new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration.RxDosage()
				{
					DoseQuantity = null,
					DoseRangeModifier = null,
					DoseUnitOfMeasure = null,
					Extension = RxMap(ss.Extension),
				});
			}

			// The result is a new array copied from the list.
			return lstRxDosage.ToArray();
		}

		/// <summary>
		/// UnitOfMeasure and Value are set to null here. The dosage mapping relies on this: it may
		/// write Value2 into Value afterwards.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DoseUnitOfMeasureCode ss)
		{
			if (ss == null)
				return null;

			return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode()
			{
				Code = RxMap(ss.Code),
				Extension = RxMap(ss.Extension),
				Qualifier = RxMap(ss.Qualifier),
				Text = RxMap(ss.Text),
				Description = null,
				Modifier = null,
				UnitOfMeasure = null,
				Value = null,
			};
		}

		/// <summary>
		/// Both numeric fields stay null. The calculated dose and the dosing basis go through the
		/// DoseValueOrRange overload, so their numbers end up inside RxCode objects (Code and
		/// Value) rather than in the numeric properties.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration.RxDoseCalculation RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DoseCalculation ss)
		{
			if (ss == null)
				return null;

			return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration.RxDoseCalculation()
			{
				BodyMetricQualifier = RxMap(ss.BodyMetricQualifier),
				BodyMetricValue = RxMap(ss.BodyMetricValue),
				CalculatedDoseNumeric = null,
				CalculatedDoseUnitOfMeasure = RxMap(ss.CalculatedDoseValue),
				DosingBasisNumeric = null,
				DosingBasisRangeModifier = null,
				DosingBasisUnitOfMeasure = RxMap(ss.DoseBasisValue),
				Extension = RxMap(ss.Extension),
			};
		}

		/// <summary>
		/// The enum value becomes its member name as text.
		/// </summary>
		private static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.BodyMetricQualifier ss)
		{
			return ss.ToString();
		}

		/// <summary>
		/// A value-or-range is packed into one RxCode. Value1 goes to Code, Value2 to Value,
		/// RangeModifier to Modifier, and the unit's code to UnitOfMeasure. For example, Value1
		/// "5", Value2 "10" and a unit code "ML" give Code "5", Value "10" and UnitOfMeasure "ML".
		/// The range's own extensions and the unit's extensions are merged. The unit's qualifier is
		/// read only when a unit is present and is null otherwise.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DoseValueOrRange ss)
		{
			if (ss == null)
				return null;

			return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode()
			{
				Code = RxMap(ss.Value1),				
				Extension = RxMap(RxMap(ss.Extension), RxMap(ss.DoseUnitOfMeasure?.Extension)),
				Modifier = RxMap(ss.RangeModifier),
				Qualifier = ss.DoseUnitOfMeasure!=null? RxMap(ss.DoseUnitOfMeasure.Qualifier):null,
				Text = RxMap(ss.DoseUnitOfMeasure?.Text),
				UnitOfMeasure = RxMap(ss.DoseUnitOfMeasure?.Code),
				Value = RxMap(ss.Value2),
				Description = null,
			};
		}

		/// <summary>
		/// MultipleVehicleModifier and VehicleQuantity always stay null. VehicleValue goes into
		/// VehicleUnitOfMeasure through the overload that matches its type.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration.RxVehicle RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Vehicle ss)
		{
			if (ss == null)
				return null;

			return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig.RxDoseAdministration.RxVehicle()
			{
				Extension = RxMap(ss.Extension),
				MultipleVehicleModifier = null,
				Vehicle = RxMap(ss.Vehicle1),
				VehicleClarifyingFreeText = RxMap(ss.VehicleClarifyingFreeText),
				VehiclePreposition = RxMap(ss.VehiclePreposition),
				VehicleQuantity = null,
				VehicleUnitOfMeasure = RxMap(ss.VehicleValue),
			};
		}

		/// <summary>
		/// An empty nullable gives null. A present value is passed to the non-nullable overload,
		/// which returns the member name.
		/// </summary>
		private static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.AdministrationIndicator? ss)
		{
			if (ss == null)
			{
				return null;
			}

			return RxMap(ss.Value);
		}

		/// <summary>
		/// The enum value becomes its member name as text.
		/// </summary>
		private static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.AdministrationIndicator ss)
		{
			return ss.ToString();
		}

		/// <summary>
		/// An empty nullable gives null; otherwise the member name is returned, as for the
		/// administration indicator.
		/// </summary>
		private static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.InstructionIndicator? ss)
		{
			if (ss == null)
			{
				return null;
			}

			return RxMap(ss.Value);
		}

		/// <summary>
		/// The enum value becomes its member name as text.
		/// </summary>
		private static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.InstructionIndicator ss)
		{
			return ss.ToString();
		}

		/// <summary>
		/// This overload has no null branch, unlike the two nullable indicator overloads above;
		/// ToString is called directly on the nullable value.
		/// </summary>
		private static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.MultipleTimingModifier? ss)
		{
			return ss.ToString();
		}

		/// <summary>
		/// Patients are mapped element by element with order kept, and null patients become null
		/// entries.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPatient[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Patient[] ss)
		{
			if (ss == null)
			{
				return null;
			}

			return ss.Select(x => RxMap(x)).ToArray();
		}

		/// <summary>
		/// The lambda's parameter is typed PatientFullTypeAbstract, so overload resolution picks
		/// the RxMap taking that type at compile time, whatever the element's runtime class.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPatient[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientFullTypeAbstract[] ss)
		{
			if (ss == null)
			{
				return null;
			}

			return ss.Select(x => RxMap(x)).ToArray();
		}

		/// <summary>
		/// GenderAndSex is mapped as a whole, and its AdministrativeGender is also mapped on its
		/// own into GenderCode. Each optional indicator or code is passed with its Specified flag.
		/// In XmlSerializer-style classes that flag shows whether the element was present at all,
		/// because a plain enum always has a value. The Names group is read with ?., so a patient
		/// without names passes null into every name overload. The same patient Extension is mapped
		/// onto both the patient and its Person. PatientRelationship and Species always stay null.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPatient RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Patient ss)
		{
			if (ss == null)
				return null;

			return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPatient()
			{
				AlternateContact = RxMap(ss.AlternateContact),
				DateOfBirth = (Neo.Core.NeoDate)RxMap(ss.DateOfBirth),
				Diagnosis = RxMap(ss.Diagnosis),
				EthnicityCode = RxMap(ss.Ethnicity),
				Extension = RxMap(ss.Extension),
				FinancialGuarantor = RxMap(ss.FinancialGuarantor),
				GenderAndSex = RxMap(ss.GenderAndSex),
				GenderCode = RxMap(ss.GenderAndSex?.AdministrativeGender),
				GestationalAge = RxMap(ss.GestationalAge),
				HospiceIndicator = RxMap(ss.HospiceIndicatorSpecified, ss.HospiceIndicator),
				LanguageNameCode = RxMap(ss.LanguageNameCode),
				PatientLocation = RxMap(ss.PatientLocation),
				PatientRelationship = null,
				Person = new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPerson()
				{
					Address = RxMap(ss.Address),
					CommunicationNumbers = RxMap(ss.CommunicationNumbers),
					Extension = RxMap(ss.Extension),
					FormerName = RxMap(ss.Names?.FormerName),
					Identifications = RxMap(ss.Identification),
					Name = RxMap(ss.Names?.Name),
					PreferredName = RxMap(ss.Names?.PreferredName),
					Pronouns = RxMap(ss.Names?.Pronouns),
				},
				PregnancyIndicator = RxMap(ss.PregnancyIndicatorSpecified, ss.PregnancyIndicator),
				RaceCode = RxMap(ss.Race),
				ResidenceCode = RxMap(ss.ResidenceCodeSpecified, ss.ResidenceCode),
				Species = null,
				SubstanceUses = RxMap(ss.SubstanceUse),
			};
		}
	}
}
