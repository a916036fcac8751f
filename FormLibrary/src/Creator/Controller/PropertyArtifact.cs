/*
 * Generic controller event delegate whose arguments must derive from EventArgs.
 */
using System;
using System.Xml.Serialization;

namespace FormLibrary.Creator.Controller
{
    public delegate void ControllerEvent<T>(object sender, T args) where T: EventArgs;
}
