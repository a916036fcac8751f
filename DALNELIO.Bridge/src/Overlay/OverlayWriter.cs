using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Collections.Generic;

namespace DALNELIO.Bridge.Overlay
{
	public abstract class OverlayWriter
	{
		/// <summary>
		/// Writes a report with injected data to a stream
		/// </summary>
		/// <param name="request">XML containing the request sent to the rules engine</param>
		/// <param name="response">XML containing the response returned from the rules engine</param>
		/// <param name="cache">XML containing the settings to write the report to the cache</param>
		/// <param name="program">XML containing  the program data</param>
		/// <param name="input">The report data that will be overlaid</param>
		/// <param name="output">The stream that will receive the output</param>
		public abstract void RenderOverlay(XmlNode request, XmlNode response, XmlNode cache, XmlNode program, Stream input, Stream output);

		public virtual void Append(Stream target, byte[] source)
		{
			
		} 

		/// <summary>
		/// Copies until Read returns 0, leaving both streams open and positioned at their ends.
		/// </summary>
		public static void CopyStream(Stream input, Stream output)
		{
			byte[] buffer = new Byte[1024];
			int bytesRead;

			while ((bytesRead = input.Read(buffer,0,buffer.Length)) > 0)
			{
				output.Write(buffer, 0, bytesRead);
			}
		}

		/// <summary>
		/// Copies one stream to another, replacing the content in input that matches the search parameters
		/// with the content from the replace parameter
		/// </summary>
		/// <param name="input">The report data that will be overlaid</param>
		/// <param name="output">The stream that will receive the output</param>
		/// <param name="search">The string to search the input for</param>
		/// <param name="replace">The string to replace the find with</param>
		public static void CopyStream(Stream input, Stream output, byte[] search, byte[] replace)
		{
			// Streams byte by byte with a single match counter, so a match that crosses a
			// 1024-byte read is still found.
			byte[] buffer = new byte[1024];
			int bytesRead, i;
			int findPosition = 0;
			int findLength = search.Length;

			while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
			{
				for (i = 0; i < bytesRead; i++)
				{
					if (buffer[i] == search[findPosition])
					{
						findPosition++;

						if (findPosition == findLength)
						{
							output.Write(replace, 0, replace.Length);
							findPosition = 0;
						}
					}
					else
					{
						// On a mismatch the partly matched prefix is written back, but the current
						// byte is not retried as the start of a new match; searching for "aab" in
						// "aaab" therefore finds nothing.
						if (findPosition > 0)
						{
							output.Write(search, 0, findPosition);
							findPosition = 0;
						}

						output.WriteByte(buffer[i]);
					}
				}
			}

			if (findPosition > 0)
			{
				output.Write(search, 0, findPosition);
			}
		}

		/// <summary>
		/// "#now" and "#now-long" give today's date, other "#" values are XPath into the request,
		/// and anything else is returned literally. A missing node gives "".
		/// </summary>
		public static string GetInjectionValue(string injection, XmlNode request)
		{
			string strValue = "";

			if (injection.ToLower() == "#now")
			{
				// Formats with the current culture, e.g. "03/07/2024"; "#now-long" gives "Mar 7,
				// 2024".
				strValue = String.Format("{0:MM/dd/yyyy}", DateTime.Now.Date);
			}
			else if (injection.ToLower() == "#now-long")
			{
				strValue = String.Format("{0:MMM d, yyyy}", DateTime.Now.Date);
			}
			else if (injection.StartsWith("#"))
			{
				injection = injection.Substring(1);

				if (injection == "/request/patient/fullname")
				{
					try
					{
						strValue = request.SelectSingleNode("/request/patient/firstName").InnerText + " " + request.SelectSingleNode("/request/patient/lastName").InnerText;
					}
					catch { }
				}
				else
				{
					try
					{
						strValue = request.SelectSingleNode(injection).InnerText;
					}
					catch { }
				}
			}
			else
			{
				strValue = injection;
			}

			return strValue;
		}

		/// <summary>
		/// A variant of the CopyStream function above that also drops every block between the ignore start and end markers
		/// </summary>
		/// <param name="search">The bytes to search the input for</param>
		/// <param name="replace">The bytes to replace the find with</param>
		public static void CopyStreamIgnoreBlock(Stream input, Stream output, byte[] search, byte[] replace, byte[] ignoreStart, byte[] ignoreEnd)
		{
			byte[] buffer = new byte[1024];
			int bytesRead, i;
			int findPosition = 0;
			int findLength = search.Length;
			int ignorePosition = 0;
			int ignoreStartLength = ignoreStart.Length;
			int ignoreEndPosition = 0;
			int ignoreEndLength = ignoreEnd.Length;
			bool bIgnore = false;

			// Holds bytes that may begin an ignore marker or a search match until it is known
			// which one, if any, completes.
			List<HeldByte> ignoreBuffer = new List<HeldByte>();

			while ((bytesRead = input.Read(buffer, 0, buffer.Length)) > 0)
			{
				for (i = 0; i < bytesRead; i++)
				{
					if (!bIgnore)
					{
						if (buffer[i] == ignoreStart[ignorePosition] && buffer[i] == search[findPosition])
						{
							ignorePosition++;
							findPosition++;
							// The type records which pattern matched: 0 means the search only, 1
							// the ignore start only, and 2 both.
							ignoreBuffer.Add(new HeldByte(2, buffer[i]));
						}
						else if (buffer[i] == ignoreStart[ignorePosition])
						{
							ignorePosition++;
							ignoreBuffer.Add(new HeldByte(1, buffer[i]));
						}
						else if (buffer[i] == search[findPosition])
						{
							findPosition++;
							ignoreBuffer.Add(new HeldByte(0, buffer[i]));
						}
						else
						{
							// Empty the buffer and reset
							for (int j = 0; j < ignoreBuffer.Count; j++)
							{
								output.WriteByte(ignoreBuffer[j].Byte);
							}

							ignoreBuffer.Clear();
							
							ignorePosition = 0;
							findPosition = 0;
						}

						if (ignorePosition == ignoreStartLength)
						{
							bIgnore = true;

							// Empty the buffer and reset
							ignoreBuffer.RemoveAll(p => p.ByteType != 0);
							
							for (int j = 0; j < ignoreBuffer.Count; j++)
							{
								output.WriteByte(ignoreBuffer[j].Byte);
							}
						
							ignoreBuffer.Clear();

							ignorePosition = 0;
							findPosition = 0;
						}
						else if (findPosition == findLength)
						{
							// Bytes that match only the ignore start are written before the
							// replacement, and the matched search bytes are replaced.
							ignoreBuffer.RemoveAll(p => p.ByteType != 1);
							
							for (int j = 0; j < ignoreBuffer.Count; j++)
							{
								output.WriteByte(ignoreBuffer[j].Byte);
							}
						
							ignoreBuffer.Clear();
						
							output.Write(replace, 0, replace.Length);

							ignorePosition = 0;
							findPosition = 0;
						}
						else if (ignoreBuffer.Count == 0)
						{
							output.WriteByte(buffer[i]);
						}
					}
					else
					{
						if (buffer[i] == ignoreEnd[ignoreEndPosition])
						{
							ignoreEndPosition++;

							if (ignoreEndPosition == ignoreEndLength)
							{
								// The end marker is dropped as well; output resumes with the byte
								// after it.
								bIgnore = false;
								ignoreEndPosition = 0;
							}
						}
						else
						{
							ignoreEndPosition = 0;
						}
					}
				}
			}

			for (int j = 0; j < ignoreBuffer.Count; j++)
			{
				output.WriteByte(ignoreBuffer[j].Byte);
			}
		}
	}
}
