/*
 * Holds fixed GUID values naming transmission, conversion and clearinghouse-upload outcomes, read
 * as static fields without creating an instance.
 */
using System;

namespace EDI837Xmitter
{
	public class Status
	{
		public Status()
		{}

		public static Guid TransmissionFailed = new Guid("9B0BEAD4-25B2-442D-88B3-63D3AACA87E9");
		public static Guid TransmissionCompleted = new Guid("A43F3908-3903-4AEE-BEF6-BA5362FC8FF9");
		public static Guid ConversionCompleted = new Guid("0E755DD2-6A40-47B4-A60C-D06257EE58E0");
		public static Guid ClearinghouseUploadCompleted = new Guid("D8ECC5FE-5B21-47E9-BFF3-41C0E26EAFE6");
	}
}
