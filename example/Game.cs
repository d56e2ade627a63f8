// The host: resets the engine and uniSWF stand-ins, holds the scene table and the missing art, runs frames, passes the player's input on, shows the screen.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Facebook;
using pumpkin;
using pumpkin.display;
using pumpkin.events;
using pumpkin.swf;
using pumpkin.text;
using UnityEngine;

namespace Example
{
	public class Game
	{
		// A fresh engine: no objects, time 0, the scene table, the prefs of that file (null: in memory, empty),
		// script output to log (null: the console). Nothing is loaded until Start.
		// The game's and the plug-ins' static fields start over too, as when the app is launched again.
		public Game(string prefsFile = null, TextWriter log = null)
		{
			// Engine.Reset runs first, so FreshStatics and the scene table below work on an empty
			// engine.
			Engine.Reset(prefsFile);
			SwfHost.Reset();
			FreshStatics(typeof(CoreSystem).Assembly);
			FreshStatics(typeof(FLURRY).Assembly);
			// With no log, the engine keeps the output that Reset gave it.
			if (log != null) Engine.Output = log;
			Engine.Scenes.AddRange(Scenes.Names);
			Engine.BuildScene = Scenes.Build;
			// This comes after FreshStatics, which would set any static field back to its default.
			MissingArt.Apply();
		}

		// every static field to its default, then the type's initializer (its static constructor) run again; .NET runs
		// one only once by itself, so it is called through its code pointer. Compiler-made types are left alone.
		static unsafe void FreshStatics(Assembly assembly)
		{
			foreach (Type t in assembly.GetTypes()) {
				// Fields of an open generic type can't be set through reflection. Compiler-made
				// types, such as lambda caches, are skipped.
				if (t.IsGenericTypeDefinition || t.Name.StartsWith("<") || t.IsDefined(typeof(CompilerGeneratedAttribute), false)) continue;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsLiteral && !f.IsInitOnly)
						f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
				// Initializers run in the order GetTypes returns them. One that reads another
				// type's static may see that type's value from before the reset.
				if (t.TypeInitializer != null) ((delegate*<void>)t.TypeInitializer.MethodHandle.GetFunctionPointer())();
			}
		}

		// loads level 0 (the boot scene), or the named scene, now
		public Game Start(string scene = null)
		{
			// Names[0] is "Boot".
			Engine.LoadLevel(scene ?? Scenes.Names[0]);
			return this;
		}

		public bool Quitted { get { return Engine.Quitted; } }
		/// <summary>
		/// Null until a scene with the overlay camera has woken it. SwfHost.Reset clears it between
		/// games.
		/// </summary>
		public Stage Stage { get { return MovieClipOverlayCameraBehaviour.instance == null ? null : MovieClipOverlayCameraBehaviour.instance.stage; } }

		public void Step() { Engine.Step(); SwfHost.Tick(); }
		/// <summary>
		/// Stops early once the game has quit, so n is an upper bound.
		/// </summary>
		public void Frames(int n) { for (int i = 0; i < n && !Quitted; i++) Step(); }
		/// <summary>
		/// Rounded to whole frames. With a frame time of 1/60 s, 0.6 s is 36 frames.
		/// </summary>
		public void Wait(float seconds) { Frames((int)Math.Round(seconds / Engine.FrameTime)); }

		/// <summary>
		/// Each input gets its own frame, so a script that polls the keys sees it down for at least
		/// one frame.
		/// </summary>
		public void Hold(KeyCode key) { Engine.KeyDown(key); Step(); }
		public void Release(KeyCode key) { Engine.KeyUp(key); Step(); }
		public void Press(KeyCode key) { Hold(key); Release(key); }
		/// <summary>
		/// Touch down for one frame, then up on the next.
		/// </summary>
		public void Tap() { Engine.Touch(true); Step(); Engine.Touch(false); Step(); }

		// a clip by its path of names from the stage ("MAIN/btn_1"); null when there is none (nothing is made up)
		public DisplayObject Find(string path)
		{
			DisplayObject at = Stage;
			foreach (string name in path.Split('/')) {
				// Only existing children are searched. Unlike getChildByName, this never makes a
				// blank clip. A path through a non-container gives null.
				DisplayObject next = at is DisplayObjectContainer c ? SwfHost.Children(c).Find(d => d.name == name) : null;
				if (next == null) return null;
				at = next;
			}
			return at;
		}
		public string Text(string path) { return (Find(path) as TextField)?.text; }

		// what the player sees of it: it and its parents visible, on the stage
		public bool Shown(DisplayObject d)
		{
			for (; d != null; d = d.parent) {
				if (!d.visible) return false;
				// Reaching a root that is not the Stage means the clip is off the display list, so
				// it is not shown.
				if (d is Stage) return true;
			}
			return false;
		}

		// the player touches the clip: MOUSE_DOWN, then MOUSE_UP and CLICK, target the clip, bubbling up
		public void Click(string path)
		{
			// Throws ArgumentException for a missing or hidden clip. Command turns that into a
			// printed line.
			DisplayObject d = Shown(path);
			// The engine's mouse button goes down as well, for scripts that poll the mouse rather
			// than listen for events.
			Engine.MouseDown(0);
			SwfHost.Dispatch(d, MouseEvent.MOUSE_DOWN);
			Step();
			// Up and click come in the same frame, one frame after the press.
			SwfHost.Dispatch(d, MouseEvent.MOUSE_UP);
			SwfHost.Dispatch(d, MouseEvent.CLICK);
			Step();
		}
		// the player drags from the clip: MOUSE_DOWN, the mouse moves dx a frame for some frames, MOUSE_UP
		public void Drag(string path, float dx, int frames)
		{
			DisplayObject d = Shown(path);
			Engine.MouseDown(0);
			SwfHost.Dispatch(d, MouseEvent.MOUSE_DOWN);
			Step();
			for (int i = 0; i < frames; i++) { Engine.MouseMove(dx); Step(); }
			SwfHost.Dispatch(d, MouseEvent.MOUSE_UP);
			Step();
		}
		DisplayObject Shown(string path)
		{
			DisplayObject d = Find(path);
			if (d == null) throw new ArgumentException("no clip " + path);
			if (!Shown(d)) throw new ArgumentException("not on the screen: " + path);
			return d;
		}

		// the animation's part by hand: the clip's playhead gets to the label (or frame) and its script runs
		public void Goto(string path, string label)
		{
			var clip = Find(path) as MovieClipPlayer;
			if (clip == null) throw new ArgumentException("no clip " + path);
			SwfHost.Arrive(clip, label);
			Step();
		}

		// the stage's display list: each visible clip with its name and label, each text with its text
		public string Show(string path = null)
		{
			var sb = new StringBuilder();
			DisplayObject from = path == null ? Stage : Find(path);
			if (from == null) return (path == null ? "no stage" : "no clip " + path) + "\n";
			Show(from, 0, sb);
			return sb.ToString();
		}
		static void Show(DisplayObject d, int depth, StringBuilder sb)
		{
			// A hidden clip is left out together with all its children.
			if (!d.visible) return;
			sb.Append(new string(' ', 2 * depth)).Append(d.name);
			if (d is TextField t) sb.Append(": \"").Append(t.text).Append('"');
			// The first frame ("1") is not printed, so only a clip that was sent somewhere shows
			// its playhead.
			if (d is MovieClipPlayer m && SwfHost.Playhead(m) != "1") sb.Append(" [").Append(SwfHost.Playhead(m)).Append(']');
			sb.Append('\n');
			if (d is DisplayObjectContainer c)
				foreach (DisplayObject child in SwfHost.Children(c)) Show(child, depth + 1, sb);
		}

		// One command of the player's, as the example reads them; returns what it prints.
		public string Command(string line)
		{
			// A null separator splits on any whitespace.
			string[] w = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0 || w[0].StartsWith("#")) return "";
			// Everything after the command word, with inner spaces kept, so a path may contain
			// spaces.
			string rest = line.Trim().Substring(w[0].Length).Trim();
			try {
				switch (w[0]) {
				case "wait": Wait(Number(w, 1)); return "";
				case "frames": Frames((int)Number(w, 1)); return "";
				case "press": Press(Key(rest)); return "";
				case "hold": Hold(Key(rest)); return "";
				case "release": Release(Key(rest)); return "";
				case "tap": Tap(); return "";
				// With no path, only the mouse button goes down for a frame, and no clip gets an
				// event.
				case "click": if (rest.Length == 0) { Engine.MouseDown(0); Step(); } else Click(rest); return "";
				// The drag path is one word. The frame count defaults to 10.
				case "drag": Drag(w[1], Number(w, 2), w.Length > 3 ? (int)Number(w, 3) : 10); return "";
				// The label is the last word and the path is all before it. So "goto a b lbl" goes
				// to "lbl" on "a b". Plain "goto x" reads w[2] and prints the index error.
				case "goto": Goto(w.Length > 2 ? rest.Substring(0, rest.Length - w[w.Length - 1].Length).Trim() : w[1], w[Math.Max(2, w.Length - 1)]); return "";
				case "show": return Show(rest.Length == 0 ? null : rest);
				// A one-shot hook: the next Engine.Away passes its url to FB.jugadorDaLike, then
				// removes itself.
				case "like": Engine.Away = url => { FB.jugadorDaLike(url); Engine.Away = null; }; return "";
				default: return "unknown command: " + w[0] + "\n";
				}
			}
			catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException) {
				return e.Message + "\n";
			}
		}
		static float Number(string[] w, int i) { return float.Parse(w[i], CultureInfo.InvariantCulture); }
		static KeyCode Key(string name)
		{
			// Enum.TryParse also takes numbers, even undefined ones, so a name starting with a
			// digit is refused. The 1 key is "Alpha1".
			if (Enum.TryParse(name, true, out KeyCode k) && !char.IsDigit(name[0])) return k;
			throw new ArgumentException("no key " + name + " (Unity's KeyCode names: A, Space, Escape, Menu...)");
		}
	}
}
