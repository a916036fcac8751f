/*
 * Lets a slider control announce a new image index through an event.
 */
using System;
using cyviRix.Framework.Events;

namespace cyviRix.Prm.Client.Interfaces
{
	public interface IPrmSliderControl
	{
		event EventHandler<GenericEventArgs<int>> ImageIndexChanged;
	}
}
