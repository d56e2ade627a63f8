// The host's side of the uniSWF stand-in (uniSWF has no such class): the missing timelines' animations, played by the host's rule.
using System.Collections.Generic;
using pumpkin.display;

namespace pumpkin
{
	public static class SwfHost
	{
		// Where the animation of a clip that plays from its playhead goes on to: a label (or a frame number), reached after
		// some seconds of frames; null when it reaches none. The host sets it; a clip's path is SwfHost.Path(clip).
		public delegate string TimelineRule(MovieClipPlayer clip, out float seconds);
		public static TimelineRule Rule;
		// the SWF's layout is missing art too: the host may place a clip when it is made (its path is known then)
		public static System.Action<DisplayObject> Layout;

		class Arrival { public MovieClipPlayer clip; public string to; public int moves, due; }
		static readonly List<Arrival> arrivals = new List<Arrival>();
		static int frame;

		public static void Reset() { arrivals.Clear(); frame = 0; Rule = null; Layout = null; swf.MovieClipOverlayCameraBehaviour.instance = null; }

		// the host calls it once a frame (real frames: a paused game's clips still play)
		public static void Tick()
		{
			frame++;
			foreach (Arrival a in arrivals.ToArray()) {
				if (a.due > frame) continue;
				arrivals.Remove(a);
				if (a.clip.isPlaying && a.clip.moves == a.moves) a.clip.Reach(a.to);
			}
		}

		// the host moves the playhead by hand, as the animation would: the script there runs
		public static void Arrive(MovieClipPlayer clip, string to) { clip.Reach(to); }

		// the host's looks and touches: the playhead ("label", or the frame number), the children, an event
		public static string Playhead(MovieClipPlayer clip) { return clip.currentLabel ?? clip.currentFrame.ToString(); }
		public static List<DisplayObject> Children(DisplayObjectContainer c) { return new List<DisplayObject>(c.children); }
		public static void Dispatch(DisplayObject d, string mouseEventType) { d.Dispatch(new events.MouseEvent(mouseEventType, d)); }

		// names from the stage down: "MAIN/btn_1"
		public static string Path(DisplayObject d)
		{
			string path = d.name;
			for (DisplayObjectContainer p = d.parent; p != null && !(p is Stage); p = p.parent) path = p.name + "/" + path;
			return path;
		}

		// a new clip is placed, and plays from its first frame
		internal static void Made(DisplayObject d)
		{
			Layout?.Invoke(d);
			if (d is MovieClipPlayer c) Plays(c);
		}
		// a clip plays from its playhead (once: a script there may already have sent it on)
		internal static void Plays(MovieClipPlayer clip)
		{
			if (!clip.isPlaying || Rule == null) return;
			if (arrivals.Exists(a => a.clip == clip && a.moves == clip.moves)) return;
			string to = Rule(clip, out float seconds);
			if (to == null) return;
			arrivals.Add(new Arrival { clip = clip, to = to, moves = clip.moves, due = frame + System.Math.Max(1, (int)System.Math.Round(seconds * 60)) });
		}
	}
}
