/*
 * Imports patients from a spreadsheet into the practice database, one row at a time. The static
 * Start opens the Excel import form with the expected column names and registers Import as the
 * action the form runs. For each row, Import validates the cells, then runs a stored match query
 * on name, birthdate, SSN and driver license. It updates the single matching patient, creates a
 * patient when nothing matches, and writes an error beside the row when there are several matches
 * or the data is invalid. Every read goes through GetProperty and the column mappings that the
 * form supplies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Demographics
{
	public class BulkPatientImport
	{
		#region Member Variables
		/// <summary>
		/// Window that owns this importer; the static Start passes the owner form here.
		/// </summary>
		IWin32Window parent;
		#endregion
		#region Static SpreadSheet Member Variables
		/// <summary>
		/// These strings are the import item names the form shows and also the keys for the
		/// mappings dictionary that GetProperty reads from.
		/// </summary>
		const string PatientID = "Patient ID";
		const string FirstName = "First Name";
		const string MiddleName = "Middle Name";
		const string LastName = "Last Name";
		const string Suffix = "Suffix";
		const string Birthdate = "Birthdate";
		const string Gender = "Gender";
		const string SSN = "Social Security Number";
		const string DLN = "Driver License Number";
		const string DLS = "Driver License State";
		const string Address1 = "Address Line 1";
		const string Address2 = "Address Line 2";
		const string City = "City";
		const string State = "State";
		const string Zip = "Zip";
		const string PhoneNumber = "Phone Number";
		const string PhoneType = "Phone Number Type";
		const string Email = "Email Address";
		#endregion
		#region Constructors
		public BulkPatientImport(IWin32Window parent)
		{
			this.parent = parent;
		}
		#endregion
		#region Methods
		#region Start()
		/// <summary>
		/// Only First Name, Last Name and Birthdate are required, so the form and
		/// CheckRequiredFields demand those three. Import runs only after the form invokes
		/// ImportAction.
		/// </summary>
		protected void Start()
		{
			var importItems = new FormExcelImport.ImportItem[]
			{
				new FormExcelImport.ImportItem { Name = PatientID, Required = false },
				new FormExcelImport.ImportItem { Name = FirstName, Required = true },
				new FormExcelImport.ImportItem { Name = LastName, Required = true },
				new FormExcelImport.ImportItem { Name = MiddleName, Required = false },
				new FormExcelImport.ImportItem { Name = Suffix, Required = false },
				new FormExcelImport.ImportItem { Name = Birthdate, Required = true },
				new FormExcelImport.ImportItem { Name = Gender, Required = false },
				new FormExcelImport.ImportItem { Name = SSN, Required = false },
				new FormExcelImport.ImportItem { Name = DLN, Required = false },
				new FormExcelImport.ImportItem { Name = DLS, Required = false },
				new FormExcelImport.ImportItem { Name = Address1, Required = false },
				new FormExcelImport.ImportItem { Name = Address2, Required = false },
				new FormExcelImport.ImportItem { Name = City, Required = false },
				new FormExcelImport.ImportItem { Name = State, Required = false },
				new FormExcelImport.ImportItem { Name = Zip, Required = false },
				new FormExcelImport.ImportItem { Name = PhoneNumber, Required = false },
				new FormExcelImport.ImportItem { Name = PhoneType, Required = false },
				new FormExcelImport.ImportItem { Name = Email, Required = false },
			};
			var form = (FormExcelImport)PrmForm.ReturnStartThreadedForm(typeof(FormExcelImport), new object[] { importItems });
			form.ImportAction = Import;
		}
		#endregion
		#region IsValidPhoneNumber()
		/// <summary>
		/// Keeps only the digit characters, then checks how many there are. "(555) 123-4567" has 10
		/// digits and is valid, "123-45" has 5 and is rejected, and text with no digits at all is
		/// accepted.
		/// </summary>
		protected bool IsValidPhoneNumber(string phoneNumber)
		{
			string validPhoneNumber = "";

			// Keep only the digits of the number.
			// A number must have 7 digits (no area code) or 10 or more digits.
			for(int n = 0; n < phoneNumber.Length; n++)
			{
				if(Char.IsNumber(phoneNumber[n]))
				{
					validPhoneNumber += phoneNumber[n].ToString();
				}

			}
			if(validPhoneNumber.Length != 0)
			{
				if(!(validPhoneNumber.Length == 7 || validPhoneNumber.Length >= 10))
				{
					return false;
				}
			}

			return true;
		}
		#endregion
		#region IsValidSSN()

		/// <summary>
		/// Drops hyphens and any other non-digit characters, then requires exactly nine digits.
		/// "123-45-6789" and "123456789" both pass, and "12-345-678" (8 digits) fails.
		/// </summary>
		protected bool IsValidSSN(string ssn)
		{
			string validSSN = "";
			ssn = ssn.Trim().Replace("-", "");
			for(int n = 0; n < ssn.Length; n++)
			{
				if(Char.IsNumber(ssn[n]))
				{
					validSSN += ssn[n].ToString();
				}
			}
			if(validSSN.Length != 9)
			{
				return false;
			}
			return true;
		}

		#endregion
		#region CheckRequiredFields()
		/// <summary>
		/// Returns an empty string when every required field has a value. Otherwise it names the
		/// missing ones, e.g. Missing required field(s): "First Name", "Birthdate". A required
		/// field with no mapped column reads as null and is reported as missing.
		/// </summary>
		protected string CheckRequiredFields(SheetView sheet, int row, Dictionary<string, FormExcelImport.ImportItem> mappings)
		{
			var instance = string.Empty;

			foreach(var dictionaryEntry in mappings)
			{
				// Entries with a null item are skipped.
				if(dictionaryEntry.Value != null && dictionaryEntry.Value.Required)
				{
					var propertyValue = GetProperty(dictionaryEntry.Value.Name, sheet, row, mappings);

					if(string.IsNullOrEmpty(propertyValue))
					{
						if(!string.IsNullOrEmpty(instance))
						{
							instance += ", ";
						}
                        
						instance += string.Format("\"{0}\"", dictionaryEntry.Value.Name);
					}
				}
			}
			if(!string.IsNullOrEmpty(instance))
			{
				instance = "Missing required field(s): " + instance;
			}
			return instance;
		}
		#endregion
		#region ValidateData()
		/// <summary>
		/// An empty result means the row is valid. Otherwise the messages are concatenated, so one
		/// row can report a bad birthdate, SSN and phone together.
		/// </summary>
		protected string ValidateData(ObjectContext context, SheetView sheet, int row, Dictionary<string, FormExcelImport.ImportItem> mappings)
		{
			string errMsg = CheckRequiredFields(sheet, row, mappings);
			if(!string.IsNullOrEmpty(errMsg))
			{
				return errMsg;                      // No reason to continue if required fields are missing                
			}

			// Check date formatting
			string dob = GetProperty(Birthdate, sheet, row, mappings);
			DateTime date;
			// The birthdate is parsed with DateTime.TryParse using the current culture, and the
			// same parse is repeated in UpdatePatient.
			if(!DateTime.TryParse(dob, out date))
			{
				errMsg += "Invalid Birthdate. ";
			}

			// Check SSN formatting
			var ssn = GetProperty(SSN, sheet, row, mappings);
			if(!string.IsNullOrEmpty(ssn))
			{
				if(!IsValidSSN(ssn))
				{
					errMsg += "Invalid Social Security number, must have nine-digit.";
				}
			}

			string phone = GetProperty(PhoneNumber, sheet, row, mappings);
			// The phone type is checked only when a phone number is present, and it must equal the
			// Name of an existing ListPhoneType.
			if(!string.IsNullOrEmpty(phone))
			{
				if(!IsValidPhoneNumber(phone))
				{
					errMsg += "A phone number must have at least 7 digits or 10 or more digits. ";
				}

				string phoneType = GetProperty(PhoneType, sheet, row, mappings);

				if(string.IsNullOrEmpty(phoneType))
				{
					errMsg += "Missing phone number type. ";
				}
				else
				{
					ListPhoneType listPhoneType = new ListPhoneTypeFactory(context).FindFirst("Name = {0}", new object[] { phoneType, });
					if(listPhoneType == null)
					{
						errMsg += "Invalid phone number type. ";
					}
				}
			}
			return errMsg;
		}
		#endregion
		#region PopulateErrorColumn()
		/// <summary>
		/// Widens the error column to 200 and shades every cell from column 0 through the error
		/// column, so failed rows stand out after the run.
		/// </summary>
		protected void PopulateErrorColumn(SheetView sheet, int row, int errorColumn, string errMsg)
		{
			sheet.Cells[row, errorColumn].Text = errMsg;
			sheet.Cells[row, errorColumn].Column.Width = 200;
			sheet.Cells[row, 0, row, errorColumn].BackColor = Color.PaleVioletRed;
		}
		#endregion
		#region Import()
		/// <summary>
		/// Each row gets its own ObjectContext, so a save commits only that row's changes. A
		/// failure on one row does not roll back earlier rows.
		/// </summary>
		protected async Task<bool> Import(SheetView sheet, Dictionary<string, FormExcelImport.ImportItem> mappings, PrmStatusStrip statusStrip)
		{
			//
			// Add status UI
			//
			var statusLabel = new PrmToolStripStatusLabel();
			statusLabel.AutoSize = false;
			statusLabel.TextAlign = ContentAlignment.MiddleLeft;
			statusLabel.Width = 200;
			var statusProgress = new PrmToolStripProgressBar();
			// The label and progress bar go at the front of the strip, and the finally block
			// removes and disposes them even if a row throws.
			statusStrip.Items.Insert(0, statusLabel);
			statusStrip.Items.Insert(1, statusProgress);
			//
			// Import Data
			//
			try
			{
				int error = 0;
				int match = 0;
				int newpatients = 0;
				// If data fills columns 0–17, the count is 18 and errors go to column 19, leaving
				// column 18 blank between the data and the messages.
				int errorColumn = sheet.NonEmptyColumnCount + 1;
				statusProgress.Maximum = sheet.NonEmptyRowCount;
				// The loop starts at 1, so row 0 is never imported.
				for(int row = 1; row < sheet.NonEmptyRowCount; row++)
				{
					statusProgress.Value = row;
					{
						using(ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
						{
							string firstName = GetProperty(FirstName, sheet, row, mappings);
							string lastName = GetProperty(LastName, sheet, row, mappings);
							string dob = GetProperty(Birthdate, sheet, row, mappings);

							string errMsg = ValidateData(context, sheet, row, mappings);
							if(!string.IsNullOrEmpty(errMsg))
							{
								PopulateErrorColumn(sheet, row, errorColumn, errMsg);
								error++;
								continue;
							}

							// Name/value pairs for the "MatchPerson" stored query, alternating
							// parameter name and cell text.
							object[] args = new object[]
							{
								"@firstName", firstName,
								"@lastName", lastName,
								"@birthdate", dob,
								"@ssn", GetProperty(SSN, sheet, row, mappings),
								"@dl", GetProperty(DLN, sheet, row, mappings),
							};
							statusLabel.Text = string.Format("Matching {0} {1}", firstName, lastName);
							var people = await ((IObjectContextAsync)context).GetObjectsAsync<Person>("MatchPerson", args);

							// Several matches cannot be told apart, so the row is flagged and
							// nothing is saved.
							if(people.Count > 1)
							{
								statusLabel.Text = string.Format("Error {0} {1} multiple matches", firstName, lastName);
								errMsg = string.Format("Cannot import, there were {0} persons that matched", people.Count);
								PopulateErrorColumn(sheet, row, errorColumn, errMsg);
								error++;
							}
							else if(people.Count == 1)
							{
								statusLabel.Text = string.Format("Updating {0} {1}", firstName, lastName);
								var patient = await GetPatientUid(context, people[0].PersonUid);
								await UpdatePatient(patient, sheet, row, mappings);

								ObjectContextUtil.SaveChangesWithAudit(context, "BulkImport", "Bulk Patient Import");

								match++;
							}
							else
							{
								statusLabel.Text = string.Format("Adding {0} {1}", firstName, lastName);
								// The new patient is validated right after creation, before
								// UpdatePatient fills in the person fields. A validation message
								// skips the save, so the unsaved object is discarded with the
								// context.
								var patient = CreateNewPatient(context, sheet, row, mappings, out errMsg);

								if(string.IsNullOrEmpty(errMsg))
								{
									await UpdatePatient(patient, sheet, row, mappings);
									ObjectContextUtil.SaveChangesWithAudit(context, "BulkImport", "Bulk Patient Import");
									newpatients++;
								}
								else
								{
									PopulateErrorColumn(sheet, row, errorColumn, errMsg);
									error++;
								}
							}
						}
					}
				}
				return true;
			}
			finally
			{
				statusStrip.Items.Remove(statusLabel);
				statusLabel.Dispose();
				statusStrip.Items.Remove(statusProgress);
				statusProgress.Dispose();
			}
		}
		#endregion
		#region GetProperty()
		/// <summary>
		/// Returns null when the name has no mapping or its item has no column assigned. Otherwise
		/// it returns the cell's displayed text, which may be empty.
		/// </summary>
		protected string GetProperty(string name, SheetView sheet, int row, Dictionary<string, FormExcelImport.ImportItem> mappings)
		{
			FormExcelImport.ImportItem item;
			if(!mappings.TryGetValue(name, out item))
			{
				return null;
			}
			if(item.Column == null)
			{
				return null;
			}
			return sheet.Cells[row, item.Column.Index].Text;
		}
		#endregion
		#region CreateNewPatient()
		/// <summary>
		/// Returns the patient even when validation fails, so callers must check errMsg before
		/// saving. Only ApplicationException is caught; other exceptions propagate to Import.
		/// </summary>
		protected Patient CreateNewPatient(ObjectContext context, SheetView sheet, int row, Dictionary<string, FormExcelImport.ImportItem> mappings, out string errMsg)
		{
			errMsg = string.Empty;
			Patient patient = context.CreateObject<Patient>();
			string patientID = GetProperty(PatientID, sheet, row, mappings);
			if(!string.IsNullOrEmpty(patientID))
			{
				patient.ExternalID = patientID;
			}

			try
			{
				patient.Validate();
			}
			catch(ApplicationException ex)
			{
				errMsg = ex.Message;
			}
			return patient;
		}
		#endregion
		#region GetPatientUid()
		/// <summary>
		/// Looks up the Patient whose PersonUid matches and asks for its Person along with it,
		/// since UpdatePatient reads patient.Person.
		/// </summary>
		protected async Task<Patient> GetPatientUid(IObjectContextAsync context, Guid personUid)
		{
			var fs = new FetchSpecification<Patient>
			{
				Qualifier = Qualifier.Format("PersonUid={0}", personUid),
				Spans = new string[]
				{
					"Person",
				},
			};
			Patient patient = await context.GetObjectAsync<Patient>(fs);
			return patient;
		}
		#endregion
		#region UpdatePatient()
		/// <summary>
		/// Names, middle name, suffix, driver license fields and email are always overwritten, even
		/// with null or empty cells. Birthdate, SSN, address, phone and gender change only when the
		/// sheet supplies usable values.
		/// </summary>
		protected async Task<Guid> UpdatePatient(Patient patient, SheetView sheet, int row, Dictionary<string, FormExcelImport.ImportItem> mappings)
		{
			Person person = patient.Person;
			person.FirstName = GetProperty(FirstName, sheet, row, mappings);
			person.LastName = GetProperty(LastName, sheet, row, mappings);
			// Capitalization follows the current user's preference and runs after both names are
			// assigned.
			if(PrmApplication.ApplicationContext.CurrentUser.AutoCapitalization)
			{
				person.LastName = Uty.AutoCapsLastname(person.LastName);
				person.FirstName = Uty.AutoCaps(person.FirstName);
			}
			person.MiddleName = GetProperty(MiddleName, sheet, row, mappings);
			person.Suffix = GetProperty(Suffix, sheet, row, mappings);

			DateTime dateTime;
			if(DateTime.TryParse(GetProperty(Birthdate, sheet, row, mappings), out dateTime))
			{
				person.Birthdate = (NeoDate)dateTime;
			}

			var tmpSSN = GetProperty(SSN, sheet, row, mappings);
			if(!string.IsNullOrEmpty(tmpSSN))
			{
				// Nine bare digits are reformatted, so "123456789" becomes "123-45-6789". Values
				// already containing hyphens are stored as entered.
				if(tmpSSN.Length == 9)
				{
					tmpSSN = string.Format("{0}-{1}-{2}", tmpSSN.Substring(0, 3), tmpSSN.Substring(3, 2), tmpSSN.Substring(5, 4));
				}
				person.SocialSecurityNumber = tmpSSN;
			}

			person.DriverLicenseNumber = GetProperty(DLN, sheet, row, mappings);
			person.DriverLicenseState = GetProperty(DLS, sheet, row, mappings);

			var address1 = GetProperty(Address1, sheet, row, mappings);
			if(!string.IsNullOrEmpty(address1))
			{
				person.Address1.Address1 = address1;
				person.Address1.Address2 = GetProperty(Address2, sheet, row, mappings);
				person.Address1.City = GetProperty(City, sheet, row, mappings);
				var state = GetProperty(State, sheet, row, mappings);
				// A state longer than two characters is treated as a full name, e.g. "Ohio", and
				// replaced by its ListState abbreviation. If no state matches, the previous state
				// is kept. Two-character or null values are stored directly.
				if(state != null && state.Length > 2)
				{
					var fs = new FetchSpecification<ListState>
					{
						Qualifier = Qualifier.Format("Name={0}", state),
						FetchLimit = 1,
					};
					ListState listState = await ((IObjectContextAsync)patient.Context).GetObjectAsync<ListState>(fs);
					if(listState != null)
					{
						person.Address1.State = listState.Abbreviation;
					}
				}
				else
				{
					person.Address1.State = state;
				}
				person.Address1.Zip = GetProperty(Zip, sheet, row, mappings);
			}

			var phoneNumber = GetProperty(PhoneNumber, sheet, row, mappings);
			if(!string.IsNullOrEmpty(phoneNumber))
			{
				person.Phone1.PhoneNumber = phoneNumber;
				person.Phone1.SetPhoneType(patient.Context, GetProperty(PhoneType, sheet, row, mappings));
			}

			person.Email1 = GetProperty(Email, sheet, row, mappings);

			var gender = GetProperty(Gender, sheet, row, mappings);
			if(!string.IsNullOrEmpty(gender))
			{
				var fs = new FetchSpecification<ListGender>
				{
					Qualifier = Qualifier.Format("Name={0} OR ANSICode={0} OR ExternalID={0} AND Inactive=false", gender),
					FetchLimit = 1,
				};
				ListGender listGender = await ((IObjectContextAsync)patient.Context).GetObjectAsync<ListGender>(fs);
				if(listGender != null)
				{
					person.GenderUid = listGender.GenderUid;
				}
			}
			return person.PersonUid;
		}
		#endregion
		#region Start()
		// Import Patient from an Excel
		public static void Start(PrmForm owner)
		{
			using(new PrmCursor(owner))
			{
				var importer = new BulkPatientImport(owner);
				importer.Start();
			}
		}
		#endregion
		#endregion
	}
}
