/*
 * Base control contract: an IComponent, which already implies IDisposable, plus a settable Name.
 */
using System;
using System.ComponentModel;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IControl : IDisposable, IComponent
    {
        string Name { get; set; }
    }
}
