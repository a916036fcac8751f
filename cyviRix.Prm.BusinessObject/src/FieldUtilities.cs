/*
 * Static helpers that turn address, person-name, note and phone data into display strings or pick
 * one phone from an owner's four slots. The address and name builders skip empty parts and add a
 * separator only when text already precedes, so a missing part never leaves a stray comma or
 * space. GetAddress reuses GetCityStateZip for its third line, and NoteHTML embeds the cell built
 * by NoteTextHTML. The phone finders scan Phone1 through Phone4 in order and return the first
 * match or null.
 */
using System;
using System.Text;
using Neo.Framework;
using Neo.Core;
using System.Data.SqlClient;
using System.Web;
using System.Linq;
using Neo.Database;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public static class FieldUtilities 
    {
        #region Getter Functions

        /// <summary>
        /// Joins City, State and Zip as "City, ST  Zip", with two spaces before the zip. For
        /// example, City "Springfield", State "IL" and Zip "62701" give "Springfield, IL  62701".
        /// Empty or null parts are skipped and decide the separators, so State and Zip alone give
        /// "IL  62701" and all three empty give "".
        /// </summary>
        public static string GetCityStateZip(IAddress address)
        {
            StringBuilder cityStateZip = new StringBuilder();
            if (!String.IsNullOrEmpty(address.City))
            {
                cityStateZip.Append(address.City);
            }
            if (!String.IsNullOrEmpty(address.State))
            {
                if (cityStateZip.Length > 0) // if city is null, dont prefix with ", " blindly
                {
                    cityStateZip.Append(", "); // if city exists, add ", " before appending the rest
                }
                cityStateZip.Append(address.State);
            }

            if (!String.IsNullOrEmpty(address.Zip))
            {
                if (cityStateZip.Length > 0) // if city or state exists, separate the zip from it
                {
                    cityStateZip.Append("  ");
                }
                cityStateZip.Append(address.Zip);
            }
            return cityStateZip.ToString(); ;
        }
        /// <summary>
        /// Builds up to four lines (Address1, Address2, the city/state/zip line and Country),
        /// joined by AppendLine, so the line break is Environment.NewLine. A line break is written
        /// only after text already exists, so the result never starts or ends with a blank line.
        /// </summary>
        public static string GetAddress(IAddress address)
        {
            StringBuilder addr = new StringBuilder();

            if (!String.IsNullOrEmpty(address.Address1))
            {
                addr.Append(address.Address1);
            }
            if (!String.IsNullOrEmpty(address.Address2))
            {
                if (addr.Length > 0) 
                {
                    addr.AppendLine(); // This is the second line, succeeding a previously append line
                }
                addr.Append(address.Address2);
            }
            string citystatezip = GetCityStateZip(address);
            if (!String.IsNullOrEmpty(citystatezip))
            {
                if (addr.Length > 0) 
                {
                    addr.AppendLine();
                }
                addr.Append(citystatezip);
            }
            if (!String.IsNullOrEmpty(address.Country ))
            {
                if (addr.Length > 0)
                {
                    addr.AppendLine();
                }
                addr.Append(address.Country);

            }

            return addr.ToString();
        }

        /// <summary>
        /// Produces a sort-style name: prefix, last name, then ", " and the first name, followed by
        /// the middle name and suffix with single spaces. For example, "Dr", "Jane", "Q", "Doe",
        /// "Jr" gives "Dr Doe, Jane Q Jr". The comma is keyed to any preceding text, not to the
        /// last name, so "Dr" with first name "Jane" and no last name gives "Dr, Jane".
        /// </summary>
        public static string FullName(string prefix, string first, string middle, string last, string suffix)
        {
            StringBuilder fullName = new StringBuilder();
            if (!String.IsNullOrEmpty(prefix))
            {
                fullName.Append(prefix);
            }
            if (!String.IsNullOrEmpty(last))
            {
                if (fullName.Length > 0)
                {
                    fullName.Append(" ");
                }
                fullName.Append(last);
            }
            if (!String.IsNullOrEmpty(first))
            {
                if (fullName.Length > 0)
                {
                    fullName.Append(", ");
                }
                fullName.Append(first);
            }
            if (!String.IsNullOrEmpty(middle))
            {
                if (fullName.Length > 0)
                {
                    fullName.Append(" ");
                }
                fullName.Append(middle);
            }
            if (!String.IsNullOrEmpty(suffix))
            {
                if (fullName.Length > 0)
                {
                    fullName.Append(" ");
                }
                fullName.Append(suffix);
            }
            return fullName.ToString();
        }

        /// <summary>
        /// Produces a reading-order name with single spaces and no commas. For example, "Jane",
        /// "Q", "Doe", "Jr" gives "Jane Q Doe Jr". Empty parts are dropped.
        /// </summary>
        public static string FullDisplayName(string first, string middle, string last, string suffix)
        {
            StringBuilder fullDisplayName = new StringBuilder();
            if (!String.IsNullOrEmpty(first))
            {
                if (fullDisplayName.Length > 0)
                {
                    fullDisplayName.Append(" ");
                }
                fullDisplayName.Append(first);
            }
            if (!String.IsNullOrEmpty(middle))
            {
                if (fullDisplayName.Length > 0)
                {
                    fullDisplayName.Append(" ");
                }
                fullDisplayName.Append(middle);
            }
            if (!String.IsNullOrEmpty(last))
            {
                if (fullDisplayName.Length > 0)
                {
                    fullDisplayName.Append(" ");
                }
                fullDisplayName.Append(last);
            }
            if (!String.IsNullOrEmpty(suffix))
            {
                if (fullDisplayName.Length > 0)
                {
                    fullDisplayName.Append(" ");
                }
                fullDisplayName.Append(suffix);
            }
            return fullDisplayName.ToString();
        }
		 /// <summary>
		 /// Returns only the alias name. When both alias parts are set it gives "AkaLast,
		 /// AkaFirst"; otherwise it gives whichever single part is present. A null person or two
		 /// empty alias parts give "".
		 /// </summary>
		 public static string AkaFullNameOnly(Person person)
        {
            if (person == null || (String.IsNullOrEmpty(person.AkaFirstName) && String.IsNullOrEmpty(person.AkaLastName)))
            {
                return "";
            }
            if (!String.IsNullOrEmpty(person.AkaFirstName) && !String.IsNullOrEmpty(person.AkaLastName))
            {
                return person.AkaLastName + ", " + person.AkaFirstName;
            }
			else  if (!String.IsNullOrEmpty(person.AkaFirstName) ) 
			{
				return person.AkaFirstName;
		    }
			
			else {return person.AkaLastName;}
        }
		 /// <summary>
		 /// LastName is passed as "" when the record reports a database null for that column, so
		 /// the overload below never reads it in that case.
		 /// </summary>
		 public static string AkaFullName(Person person)
        {
            return AkaFullName(person.FirstName , person.MiddleName , person.IsDBNullValue ("LastName") ? "" : person.LastName ,person.AkaFirstName , person.AkaLastName );
        }
        /// <summary>
        /// Each alias part replaces its real counterpart when it is non-empty: akaLastname over
        /// lastname, then akaFirstname over firstname. The real middle name is always appended
        /// after a space. For example, "Jane", "Q", "Doe", "", "Smith" gives "Smith, Jane Q". The
        /// ", " is written only when a surname was appended before it.
        /// </summary>
        public static string AkaFullName(string firstname, string middlename, string lastname, string akaFirstname, string akaLastname)
        {
            StringBuilder fullName = new StringBuilder();
            if (!String.IsNullOrEmpty(akaLastname))
            {
                fullName.Append(akaLastname);
            }
            else
            {
                fullName.Append(lastname);
            }

            if (!String.IsNullOrEmpty(akaFirstname))
            {
                if (fullName.Length > 0)
                {
                    fullName.Append(", ");
                }
                fullName.Append(akaFirstname);
            }
            else if (!String.IsNullOrEmpty(firstname))
            {
                if (fullName.Length > 0)
                {
                    fullName.Append(", ");
                }
                fullName.Append(firstname);
            }

            if (!String.IsNullOrEmpty(middlename))
            {
                fullName.Append(" ").Append(middlename);
            }

            return fullName.ToString();
        }
        #endregion Getter Functions

        #region Notes
        /// <summary>
        /// Wraps one note in a bordered table. The first row shows the creation time in the "g"
        /// format (short date and time for the current culture), plus the creator's HTML-encoded
        /// full name when CreatedByUid is not empty. The second row holds an empty spacer cell and
        /// the cell returned by NoteTextHTML. When editEvent is given, the header becomes a link
        /// whose onclick calls that function with the note Uid and then calls init1 if the page
        /// defines it.
        /// </summary>
        public static string NoteHTML(IEntityNote entityNote, string editEvent, string rowattributes)
        {
            // rowattributes is copied into the opening table tag unchanged.
            StringBuilder sb = new StringBuilder("<table ");
            if (!string.IsNullOrEmpty(rowattributes)) { sb.Append(rowattributes); }
            sb.Append(" style='border-top: 1px solid;' cellpadding='1' cellspacing='1' width='100%'><col width='7px'/><col/><tr class='std'><td colspan='2' class='std'>");
            if (!string.IsNullOrEmpty(editEvent))
            {
                sb.Append("<a href='#' onclick='" + editEvent + "(\"");
                sb.Append(entityNote.Uid.ToString());
                sb.Append("\"); if (typeof(init1) == \"function\") init1();'>");
                sb.Append(entityNote.CreatedDateTime.ToString("g"));
                if (entityNote.CreatedByUid != Guid.Empty)
                {
                    sb.Append(", ");
                    sb.Append(HttpUtility.HtmlEncode(entityNote.CreatedBy.FullName));
                }
                sb.Append("</a>");
            }
            else
            {
                sb.Append(entityNote.CreatedDateTime.ToString("g"));
                // Unlike the link branch, this branch writes the ", " even when no creator name
                // follows.
                sb.Append(", ");
                if (entityNote.CreatedByUid != Guid.Empty)
                    sb.Append(HttpUtility.HtmlEncode(entityNote.CreatedBy.FullName));
            }
            sb.Append("</td></tr><tr><td/>");
            sb.Append(NoteTextHTML(entityNote));
            sb.Append("</tr></table>");
            return sb.ToString();
        }
        /// <summary>
        /// Returns one complete table cell for the note body and picks one of three renderings. A
        /// note longer than 3000 characters or containing "{\pict" gets only a hint pointing to the
        /// header link. RTF text goes through Rtf2html. Any other text is HTML-encoded. The cell is
        /// then closed with "&lt;/td&gt;".
        /// </summary>
        public static string NoteTextHTML(IEntityNote entityNote)
        {
            StringBuilder sb = new StringBuilder();
            // A database-null Note is treated as empty, so all the length and substring checks
            // below work on a non-null string.
            string noteXaml = (entityNote.IsDBNullValue("Note") ? string.Empty : entityNote.Note);
            string webdisplay = "";
            // A note counts as RTF only if it is longer than five characters and its first five
            // characters, compared case-insensitively, are "{\rtf". Ink detection depends on this:
            // it also needs "InkStream:" in the text.
            bool isRtf = noteXaml.Length > 5 && noteXaml.Substring(0, 5).ToLower() == "{\\rtf";
            bool isInk = isRtf && (noteXaml.IndexOf("InkStream:") != -1);
            // This check comes before the RTF branch, so large or picture-bearing RTF is never
            // converted here. webdisplay stays "", which means only the hint text is emitted.
            if (noteXaml.Length > 3000 || noteXaml.Contains("{\\pict"))
            {
                sb.AppendLine("<TD valign=\"top\" >");
                sb.AppendLine("<SPAN class=\"hint\" >");
                sb.AppendLine("This note needs to be displayed in a separate dialog, click on the above hyper link.");
                sb.AppendLine("</SPAN>");
            }
            else if (isRtf)
            {
                sb.Append("<td>");
                webdisplay = cyviRix.Framework.RTF.RTF.Rtf2html(noteXaml);
            }
            else
            {
                sb.Append("<td class='std'>");
                webdisplay = cyviRix.Framework.RTF.RTF.HtmlEncode(noteXaml); ;
            }
            webdisplay = webdisplay.Trim();
            if (webdisplay != "")
                sb.Append(webdisplay);
            // The ink image link is added even in the oversized branch whenever isInk is true. It
            // passes the note Uid and the runtime type name of the note to the handler page.
            if (isInk)
                sb.Append("<image src='..\\Prm.Client\\cyviRix.Prm.Client.Web.PageHandlers.RtfInk.aspx?Uid=" + entityNote.Uid.ToString() + "&Type=" + entityNote.GetType().Name + "'/>");
            sb.Append("</td>");
            return sb.ToString();
        }
        #endregion Notes
   
   #region Phone

        /// <summary>
        /// Fixed type identifiers compared against Phone.PhoneTypeUid. Office and work are both
        /// accepted as office numbers.
        /// </summary>
        public static class PhoneTypes
        {
            public readonly static Guid Home = new Guid("07044F79-126C-4BF5-8A91-5AB4B36AC99A");
            public readonly static Guid Office = new Guid("EBB01F3D-6431-4D3D-9F51-62D8EFA6AE66");
            public readonly static Guid cell = new Guid("13248051-EF12-451E-B27F-71A38EE4C3DC");
            public readonly static Guid TextCell = new Guid("08FADD7D-48EB-477A-A00C-82D264A5D715");
            public readonly static Guid work = new Guid("01443A53-7345-4327-A43E-9CC7CF82C98C");
        }

        /// <summary>
        /// A phone counts only if it is complete; a matching type alone is not enough.
        /// </summary>
        public static bool IsPhoneHome(this Phone phone)
        {
            return (phone.IsComplete && phone.PhoneTypeUid == PhoneTypes.Home);
        }

        public static bool IsPhoneOffice(this Phone phone)
        {
            return (phone.IsComplete
                    && (phone.PhoneTypeUid == PhoneTypes.Office
                    || phone.PhoneTypeUid == PhoneTypes.work)
                    );
        }

        public static bool IsPhoneSms(this Phone phone)
        {
            return (phone.IsComplete && phone.IsSmsEnabled());
        }

        /// <summary>
        /// Ranks in two passes. First it looks for a complete phone of the Home type in slots 1 to
        /// 4. If there is none, it falls back to the first complete phone of any type. It returns
        /// null only when no slot is complete.
        /// </summary>
        public static Phone GetPhoneHome(this IPhone phonesOwner)
        {
            //rank 1
            if (phonesOwner.Phone1.IsPhoneHome())
                return phonesOwner.Phone1;
            if (phonesOwner.Phone2.IsPhoneHome())
                return phonesOwner.Phone2;
            if (phonesOwner.Phone3.IsPhoneHome())
                return phonesOwner.Phone3;
            if (phonesOwner.Phone4.IsPhoneHome())
                return phonesOwner.Phone4;
            //rank2
            if (phonesOwner.Phone1.IsComplete)
                return phonesOwner.Phone1;
            if (phonesOwner.Phone2.IsComplete)
                return phonesOwner.Phone2;
            if (phonesOwner.Phone3.IsComplete)
                return phonesOwner.Phone3;
            if (phonesOwner.Phone4.IsComplete)
                return phonesOwner.Phone4;
            //not found
            return null;
        }
        /// <summary>
        /// Unlike GetPhoneHome, this has no fallback pass: it returns null unless some complete
        /// phone is SMS-enabled.
        /// </summary>
        public static Phone GetPhoneSms(this IPhone phonesOwner)
        {
            //rank 1
            if (phonesOwner.Phone1.IsPhoneSms())
                return phonesOwner.Phone1;
            if (phonesOwner.Phone2.IsPhoneSms())
                return phonesOwner.Phone2;
            if (phonesOwner.Phone3.IsPhoneSms())
                return phonesOwner.Phone3;
            if (phonesOwner.Phone4.IsPhoneSms())
                return phonesOwner.Phone4;
            //not found
            return null;
        }

        /// <summary>
        /// There is also no fallback here. Only a complete phone of the Office or work type is
        /// returned, and the first such slot in order wins.
        /// </summary>
        public static Phone GetPhoneOffice(this IPhone phonesOwner)
        {
            //rank 1
            if (phonesOwner.Phone1.IsPhoneOffice())
                return phonesOwner.Phone1;
            if (phonesOwner.Phone2.IsPhoneOffice())
                return phonesOwner.Phone2;
            if (phonesOwner.Phone3.IsPhoneOffice())
                return phonesOwner.Phone3;
            if (phonesOwner.Phone4.IsPhoneOffice())
                return phonesOwner.Phone4;
            //not found
            return null;
        }

        /// <summary>
        /// Matches on the PhoneType text with a case-insensitive compare, with no check that the
        /// phone is complete. For example, "home" matches "Home", and the first matching slot wins.
        /// </summary>
        public static Phone GetPhoneByType(IPhone phoneEntityObject, string phoneType)
        {
            // String.Compare treats two nulls as equal, so a null phoneType matches the first slot
            // whose PhoneType is null.
            if (String.Compare(phoneEntityObject.Phone1.PhoneType, phoneType, true) == 0)
            {
                return phoneEntityObject.Phone1;
            }
            if (String.Compare(phoneEntityObject.Phone2.PhoneType, phoneType, true) == 0)
            {
                return phoneEntityObject.Phone2;
            }
            if (String.Compare(phoneEntityObject.Phone3.PhoneType, phoneType, true) == 0)
            {
                return phoneEntityObject.Phone3;
            }
            if (String.Compare(phoneEntityObject.Phone4.PhoneType, phoneType, true) == 0)
            {
                return phoneEntityObject.Phone4;
            }
            return null;
        }
        #endregion Phone
    }
}
