// Stands in for uniSWF's pumpkin.display: DisplayObject, DisplayObjectContainer, Stage, MovieClipPlayer and MovieClip (blank clips: children made on first look-up, a playhead without frames).
using System;
using System.Collections.Generic;
using pumpkin.events;

namespace pumpkin.display
{
	public class DisplayObject : EventDispatcher
	{
		public string name = "";
		public bool visible = true;
		public float x, y, scaleX = 1, scaleY = 1;
		internal DisplayObjectContainer up;

		public DisplayObjectContainer parent { get { return up; } }
		internal override EventDispatcher bubbleParent { get { return up; } }

		// the child of that name; the SWF's content is missing art, so a blank one is made on first look-up
		public T getChildByName<T>(string name) where T : DisplayObject, new()
		{
			if (!(this is DisplayObjectContainer c)) return null;
			foreach (DisplayObject d in c.children)
				if (d.name == name && d is T t) return t;
			// A missing name makes and adds a blank child, so a container never gives null here.
			// uniSWF's, like Flash's, gives null.
			var made = new T { name = name };
			c.addChild(made);
			SwfHost.Made(made);
			return made;
		}
		public DisplayObject getChildByName(string name)
		{
			if (this is DisplayObjectContainer c)
				foreach (DisplayObject d in c.children)
					if (d.name == name) return d;
			return getChildByName<MovieClip>(name);
		}
	}

	public class DisplayObjectContainer : DisplayObject
	{
		internal readonly List<DisplayObject> children = new List<DisplayObject>();

		public DisplayObject addChild(DisplayObject child)
		{
			child.up?.children.Remove(child);
			child.up = this;
			children.Add(child);
			return child;
		}
		// a clip that is not a child stays where it is
		public DisplayObject removeChild(DisplayObject child)
		{
			if (child != null && child.up == this) { children.Remove(child); child.up = null; }
			return child;
		}
		public DisplayObject getChildAt(int index)
		{
			while (children.Count <= index) {
				var made = new MovieClip();
				addChild(made);
				SwfHost.Made(made);
			}
			return children[index];
		}
	}

	public class Stage : DisplayObjectContainer
	{
		public Stage() { name = "stage"; }
	}

	// The timeline is missing art: the playhead only moves where it is sent (a label or a frame) and runs the
	// script that addFrameScript gave for it; where a playing animation goes on to is the host's (SwfHost.Rule).
	public class MovieClipPlayer : DisplayObjectContainer
	{
		string label;
		int frame = 1;
		bool playing = true;
		internal int moves;	// counts the playhead's moves and stops, so a late arrival knows it is stale
		readonly Dictionary<string, EventDispatcher.EventCallback> labelScripts = new Dictionary<string, EventDispatcher.EventCallback>();
		readonly Dictionary<int, EventDispatcher.EventCallback> frameScripts = new Dictionary<int, EventDispatcher.EventCallback>();

		public string currentLabel { get { return label; } }
		internal int currentFrame { get { return frame; } }
		internal bool isPlaying { get { return playing; } }

		public void addFrameScript(string label, EventDispatcher.EventCallback script) { labelScripts[label] = script; }
		public void addFrameScript(int frame, EventDispatcher.EventCallback script) { frameScripts[frame] = script; }

		public void gotoAndStop(string label) { playing = false; Enter(label, 0); }
		public void gotoAndStop(int frame) { playing = false; Enter(null, frame); }
		public void gotoAndPlay(string label) { playing = true; Enter(label, 0); SwfHost.Plays(this); }
		public void gotoAndPlay(int frame) { playing = true; Enter(null, frame); SwfHost.Plays(this); }
		public void play() { if (!playing) { playing = true; moves++; } SwfHost.Plays(this); }
		public void stop() { playing = false; moves++; }

		// the playhead arrives at a label (or frame, given as its number), as the animation would, and plays on
		internal void Reach(string to)
		{
			if (int.TryParse(to, out int f)) Enter(null, f); else Enter(to, 0);
			SwfHost.Plays(this);
		}

		void Enter(string toLabel, int toFrame)
		{
			moves++;
			label = toLabel;
			frame = toFrame;
			EventDispatcher.EventCallback script;
			if (toLabel != null ? labelScripts.TryGetValue(toLabel, out script) : frameScripts.TryGetValue(toFrame, out script))
				script(new CEvent("frame", false, this));
		}
	}

	// new MovieClip("file.swf:symbol") is a blank clip named after its symbol
	public class MovieClip : MovieClipPlayer
	{
		public MovieClip() { }
		public MovieClip(string symbol)
		{
			name = symbol.Substring(symbol.LastIndexOf(':') + 1);
			SwfHost.Made(this);
		}
	}
}
