using System;
using System.Collections.Specialized;

using FrameworkBO.FormattingTemplates;

using TXTextControl;

namespace FrameworkBO.Util.AttachmentOutput {

	/// <summary>
	/// AttachmentOutputFormatting class used to manage all the output formatting related processing information
	/// </summary>
	public class AttachmentOutputFormatting  {
		
		/// <summary>
		/// header and footer data
		/// </summary>
		private readonly NameValueCollection headerAndFooterData = null;

		/// <summary>
		/// AttachmentOutputFormatting constructor
		/// </summary>
		/// <param name="headerAndFooterData">header and footer data</param>
		public AttachmentOutputFormatting(NameValueCollection headerAndFooterData) {
			this.headerAndFooterData = headerAndFooterData;
		}

		/// <summary>
		/// this method is used to apply output formatting(header and footer) to the attachment (RTF)
		/// </summary>
		/// <param name="textControl">IXtextControl instance</param>
		/// <param name="binaryStreamType">flag used to determine whether the content type is binary or discrete</param>
		public void AddDisclosureHeaderAndFooter(ITextControl textControl, bool binaryStreamType) {

			// With no data nothing is added, and the document is left exactly as it was.
			if (headerAndFooterData == null) {
				return;
			}

			string printedBy = headerAndFooterData["PrintedBy"];
			string header = headerAndFooterData["Header"];

			// Each section has its own header and footer, so both are applied per section. The
			// page count passed in is the total for the whole control.
			foreach (Section section in textControl.Sections) {
				AddDisclosureHeader(textControl, section, header, binaryStreamType);
				AddDisclosureFooter(section, printedBy, textControl.Pages, binaryStreamType);
			}
		}

		/// <summary>
		/// this method is used to apply output formatting(header only) to the attachment (RTF)
		/// </summary>
		/// <param name="textControl">IXtextControl instance</param>
		/// <param name="binaryStreamType">flag used to determine whether the content type is binary or discrete</param>
		public void AddDisclosureHeaderOnly(ITextControl textControl, bool binaryStreamType) {

			if (headerAndFooterData == null) {
				return;
			}

			string printedBy = headerAndFooterData["PrintedBy"];
			string header = headerAndFooterData["Header"];

			foreach (Section section in textControl.Sections) {
				// Example: header "X" printed by "Y" gives "X on <short date> by Y". The date uses
				// the current culture's short date format.
				string headerText = header + " on " + DateTime.Now.ToShortDateString() + " by " + printedBy;
				bool headerExisted = false;

				HeaderFooter headerProperty = section.HeadersAndFooters.GetItem(HeaderFooterType.Header);
				if (headerProperty != null) {
					headerExisted = true;
					string currHeader = headerProperty.Selection.Text;
					// A section whose header already has both the header text and the printing
					// user is skipped, so repeated calls do not stack headers.
					if (currHeader != null && currHeader.Contains(header) && currHeader.Contains(printedBy)) {
						continue;
					}
				}

				// The header is fetched again after Add, and all later writes go to that returned
				// object.
				section.HeadersAndFooters.Add(HeaderFooterType.Header);
				headerProperty = section.HeadersAndFooters.GetItem(HeaderFooterType.Header);

				headerProperty.Selection = new Selection(0, 0) {
					ParagraphFormat = { Alignment = HorizontalAlignment.Left },
					Text = headerText
				};

				// The selection starts at the end of the current text, so " Page " is appended
				// after the header text.
				headerProperty.Selection = new Selection(headerProperty.Selection.Text.Length, 1) {
					ParagraphFormat = { Alignment = HorizontalAlignment.Left },
					Text = " Page "
				};

				// The page number field sits at the current position, between " Page " and " of
				// N".
				headerProperty.PageNumberFields.Add(new PageNumberField(1, NumberFormat.ArabicNumbers));

				// A newline is added only for a header created here on binary content; otherwise a
				// trailing space is used. Example: 3 pages ends "Page 1 of 3 ".
				if (headerExisted || binaryStreamType == false) {
					headerProperty.Selection.Text = " of " + textControl.Pages + " ";
				} else {
					headerProperty.Selection.Text = " of " + textControl.Pages + Environment.NewLine;
				}
			}

		}

		/// <summary>
		/// this method is used to remove empty pages, if any
		/// </summary>
		/// <param name="textControl">IXtextControl instance</param>
		public void RemoveEmptyPages(ITextControl textControl) {
			textControl.ViewMode = ViewMode.WebLayout;
			int pages = textControl.GetPages().Count;
			int start = 0;
			int kept = 0;
			PageCollection.PageEnumerator pageEnumerator = textControl.GetPages().GetEnumerator();
			pageEnumerator.MoveNext();

			for (int i = 0; i < pages; i++) {
				Page currentPage = (Page)pageEnumerator.Current;

				// A page of length 1 holds only its break character, so deleting the character
				// before its start drops the page. The enumerator moves only past kept pages, and
				// the loop still runs the original page count.
				if (currentPage.Length == 1) {
					start = currentPage.Start - 1;
					textControl.Select(start, 1);
					textControl.Selection.Text = "";
					pageEnumerator = textControl.GetPages().GetEnumerator();
					for (int k = 0; k <= kept; k++) {
						pageEnumerator.MoveNext();
					}
				} else {
					kept++;
					pageEnumerator.MoveNext();
				}
			}

		}

		/// <summary>
		/// this method is used to add footer to the attachment
		/// </summary>
		/// <param name="section">instance of Section</param>
		/// <param name="printedBy">printed by user</param>
		/// <param name="pages">number of pages</param>
		/// <param name="binaryStreamType">flag used to determine whether the content type is binary or discrete</param>
		private void AddDisclosureFooter(Section section, string printedBy, int pages, bool binaryStreamType) {
			bool footerExisted = false;

			HeaderFooter footerProperty = section.HeadersAndFooters.GetItem(HeaderFooterType.Footer);
			if (footerProperty != null) {
				footerExisted = true;
				string footer = footerProperty.Selection.Text;
				// If the footer already shows "Printed on" and the same user, it is not added
				// twice.
				if (footer != null && footer.Contains("Printed on") && footer.Contains(printedBy)) {
					return;
				}
			}

			section.HeadersAndFooters.Add(HeaderFooterType.Footer);
			footerProperty = section.HeadersAndFooters.GetItem(HeaderFooterType.Footer);

			// Example of the resulting footer: "Printed on <short date> by Y    Page 1 of 3 ".
			footerProperty.Selection = new Selection(footerProperty.Selection.Text.Length, 1) {
				ParagraphFormat = { Alignment = HorizontalAlignment.Left },
				Text = "Printed on " + DateTime.Now.ToShortDateString() + " by " + printedBy
			};

			footerProperty.Selection = new Selection(footerProperty.Selection.Text.Length, 1) {
				ParagraphFormat = { Alignment = HorizontalAlignment.Left },
				Text = "    Page "
			};

			footerProperty.PageNumberFields.Add(new PageNumberField(1, NumberFormat.ArabicNumbers));

			// The newline or trailing-space rule is the same as for the header.
			if (footerExisted || binaryStreamType == false) {
				footerProperty.Selection.Text = " of " + pages + " ";
			} else {
				footerProperty.Selection.Text = " of " + pages + Environment.NewLine;
			}
		}

		/// <summary>
		/// this method is used to add header to the attachment
		/// </summary>
		/// <param name="textControl">IXtextControl instance</param>
		/// <param name="section">section instance</param>
		/// <param name="header">header metadata</param>
		/// <param name="binaryStreamType">flag used to determine whether the content type is binary or discrete</param>
		private void AddDisclosureHeader(ITextControl textControl, Section section, string header, bool binaryStreamType) {
			HeaderFooter headerProperty = section.HeadersAndFooters.GetItem(HeaderFooterType.Header);

			if (headerProperty != null) {
				string currHeader = headerProperty.Selection.Text;
				// A header that already contains the header text is left untouched.
				if (currHeader != null && currHeader.Contains(header)) {
					return;
				}

				// The existing header content is saved in internal format, the header is
				// recreated, and the saved content is reloaded after the new line. This puts the
				// new text first.
				byte[] tmp;
				headerProperty.Selection.Save(out tmp, BinaryStreamType.InternalFormat);
				section.HeadersAndFooters.Remove(HeaderFooterType.Header);
				section.HeadersAndFooters.Add(HeaderFooterType.Header);

				headerProperty = section.HeadersAndFooters.GetItem(HeaderFooterType.Header);
				textControl.InputPosition = new InputPosition(headerProperty.Selection.Start, TextFieldPosition.OutsideTextField);

				headerProperty.Selection.Text = header + Environment.NewLine;
				headerProperty.Selection = new Selection(headerProperty.Selection.Text.Length, 1);
				
				headerProperty.Selection.Load(tmp, BinaryStreamType.InternalFormat);


			} else {
				section.HeadersAndFooters.Add(HeaderFooterType.Header);
				headerProperty = section.HeadersAndFooters.GetItem(HeaderFooterType.Header);

				headerProperty.Selection = new Selection(0, 0) {
					ParagraphFormat = { Alignment = HorizontalAlignment.Left }
				};
				// For binary content the newline comes before the header text; for other content
				// it comes after.
				if (binaryStreamType) {
					headerProperty.Selection.Text = Environment.NewLine + header;
				} else {
					headerProperty.Selection.Text = header + Environment.NewLine;
				}
			}
		}
	}
}
