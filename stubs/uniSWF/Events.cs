// Stands in for uniSWF's pumpkin.events: EventDispatcher (listeners by type, removal by equal delegate, events bubbling up the display list), CEvent (its target), MouseEvent.
using System.Collections.Generic;

namespace pumpkin.events
{
	public class EventDispatcher
	{
		public delegate void EventCallback(CEvent e);

		readonly Dictionary<string, List<EventCallback>> listeners = new Dictionary<string, List<EventCallback>>();

		public void addEventListener(string type, EventCallback listener)
		{
			if (!listeners.TryGetValue(type, out var list)) listeners[type] = list = new List<EventCallback>();
			if (!list.Contains(listener)) list.Add(listener);
		}
		public void removeEventListener(string type, EventCallback listener)
		{
			if (listeners.TryGetValue(type, out var list)) list.Remove(listener);
		}

		// the listeners of this object, then, for a bubbling event, of each parent up the display list
		internal void Dispatch(CEvent e)
		{
			for (EventDispatcher at = this; at != null; at = e.bubbles ? at.bubbleParent : null)
				if (at.listeners.TryGetValue(e.type, out var list))
					foreach (EventCallback l in list.ToArray()) l(e);
		}
		internal virtual EventDispatcher bubbleParent { get { return null; } }
	}

	public class CEvent
	{
		internal readonly string type;
		internal readonly bool bubbles;
		public readonly object target;
		internal CEvent(string type, bool bubbles, object target) { this.type = type; this.bubbles = bubbles; this.target = target; }
	}

	public class MouseEvent : CEvent
	{
		public const string CLICK = "click";
		public const string MOUSE_DOWN = "mouseDown";
		public const string MOUSE_UP = "mouseUp";
		internal MouseEvent(string type, object target) : base(type, true, target) { }
	}
}
