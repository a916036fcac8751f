/*
 * Describes, for COM interop, the dispatch event interface an ActiveX control raises, and declares
 * one matching managed delegate per event. Events carry no arguments, so a handler learns only
 * that something happened, such as a click, a report data change, a config change or a spiro
 * request. Each interface member is tied to a fixed dispatch id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace ERCACTIVEXLib
{
	/// <summary>
	/// The Guid and IDispatch interface type identify the event interface. The control calls events
	/// through IDispatch by dispatch id, so a sink's ids must match these exactly, whatever the
	/// method names are.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[Guid("59B2DCC5-A38F-11D1-9D2E-444553540000")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	public interface _DERCActiveXEvents
	{
		/// <summary>
		/// -600 is the standard stock Click dispatch id, while the control's own events use ids 1
		/// to 8.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-600)]
		void Click();

		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ReportDataChanged();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void ReviewEnding();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DoSpiroPost();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void ReturnToSpiroTest();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void RequestSerialCompare();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void RequestSpiroTrending();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		void SpiroConfigChanged();

		/// <summary>
		/// Ids 1 through 8 run with no gaps. A new event needs its own unused id, and the control
		/// must raise it under that id.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		void CommonConfigChanged();
	}
}
namespace ERCACTIVEXLib
{
	/// <summary>
	/// Each delegate below mirrors one event by name and, like the events, takes no parameters.
	/// ComVisible false keeps these handler types out of what COM sees.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DERCActiveXEvents_ClickEventHandler();
}
namespace ERCACTIVEXLib
{
	[ComVisible(false)]
	public delegate void _DERCActiveXEvents_CommonConfigChangedEventHandler();
}
namespace ERCACTIVEXLib
{
	[ComVisible(false)]
	public delegate void _DERCActiveXEvents_DoSpiroPostEventHandler();
}
namespace ERCACTIVEXLib
{
	[ComVisible(false)]
	public delegate void _DERCActiveXEvents_ReportDataChangedEventHandler();
}
namespace ERCACTIVEXLib
{
	[ComVisible(false)]
	public delegate void _DERCActiveXEvents_RequestSerialCompareEventHandler();
}
namespace ERCACTIVEXLib
{
	[ComVisible(false)]
	public delegate void _DERCActiveXEvents_RequestSpiroTrendingEventHandler();
}
namespace ERCACTIVEXLib
{
	[ComVisible(false)]
	public delegate void _DERCActiveXEvents_ReturnToSpiroTestEventHandler();
}
namespace ERCACTIVEXLib
{
	[ComVisible(false)]
	public delegate void _DERCActiveXEvents_ReviewEndingEventHandler();
}
namespace ERCACTIVEXLib
{
	[ComVisible(false)]
	public delegate void _DERCActiveXEvents_SpiroConfigChangedEventHandler();
}
