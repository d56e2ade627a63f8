// The host's side of the engine stand-in (Unity has no such class): reset, scene table hook, frame step, input, lengths of the blank clips and animations, prefs file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Every frame advances game time by this fixed 1/60 s, multiplied by Time.timeScale. Unity
		/// instead measures the real time between frames, so Time.deltaTime here never varies with
		/// load.
		/// </summary>
		public const float FrameTime = 1f / 60f;

		// what the host sets; Reset puts these defaults back
		public static Action<string> BuildScene;	// the scene table: makes the named scene's objects and scripts
		public static List<string> Scenes = new List<string>();	// the scene names, by level index
		public static Dictionary<string, float> ClipLengths = new Dictionary<string, float>();	// seconds, by clip name or Resources path
		public static float DefaultClipLength = 1;
		public static Dictionary<string, float> AnimationLengths = new Dictionary<string, float>();	// seconds, by animation name
		public static float DefaultAnimationLength = 1;
		public static int ScreenWidth = 480, ScreenHeight = 854;	// a phone in portrait
		public static RuntimePlatform Platform = RuntimePlatform.Android;
		public static string DeviceId = "stand-in-device", DeviceModel = "stand-in phone", OperatingSystem = "Android OS (stand-in)";
		public static TextWriter Output = Console.Out;	// Debug.Log, print, errors
		public static Action<string> Away;	// what the player does at an address OpenURL opened, while the game is in the background

		// what the host reads
		public static int Frame { get; private set; }
		public static bool Quitted { get; private set; }
		public static string Level { get; private set; }	// the last scene loaded (not additively)
		public static readonly List<Exception> Errors = new List<Exception>();	// thrown by scripts: logged, and the frame goes on, as in Unity
		public static readonly List<string> OpenedUrls = new List<string>();

		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Component> ticking = new List<Component>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly List<Object> toDestroy = new List<Object>();
		static readonly List<KeyValuePair<string, bool>> toLoad = new List<KeyValuePair<string, bool>>();
		static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>(), keysUp = new HashSet<KeyCode>();
		static readonly bool[] buttonsDown = new bool[3];
		static bool touching, resume;
		static float moveX;
		static double gameTime;
		static long sequence;

		class Routine { public MonoBehaviour owner; public IEnumerator it; public object wait; public double until; public int frame; public Coroutine handle = new Coroutine(); }
		class Invocation { public MonoBehaviour owner; public string method; public double due; public long seq; }

		// everything back to the start: no objects, time 0, the given prefs file (null: kept in memory only), Random seeded
		public static void Reset(string prefsFile = null)
		{
			foreach (GameObject o in objects) {
				o.destroyed = true;
				foreach (Component c in o.components) c.destroyed = true;
			}
			objects.Clear(); behaviours.Clear(); ticking.Clear(); routines.Clear(); invokes.Clear();
			toDestroy.Clear(); toLoad.Clear(); assets.Clear(); Errors.Clear(); OpenedUrls.Clear();
			keysDown.Clear(); keysUp.Clear(); Input.down.Clear(); Input.up.Clear();
			for (int b = 0; b < 3; b++) buttonsDown[b] = Input.mouseDown[b] = false;
			touching = resume = false;
			moveX = Input.mouseX = 0;
			Input.touches = 0;
			gameTime = 0; sequence = 0;
			Time.now = Time.delta = 0;
			Time.timeScale = 1;
			Frame = 0; Quitted = false; Level = null;
			AudioListener.volume = 1;
			RenderSettings.ambientLight = new Color(0, 0, 0);
			Application.targetFrameRate = -1;
			// Reset seeds Random with 0, so each run draws the same sequence. Unity's Random
			// starts from a different seed on each launch.
			Random.source = new System.Random(0);
			BuildScene = null;
			Scenes = new List<string>();
			ClipLengths = new Dictionary<string, float>(); DefaultClipLength = 1;
			AnimationLengths = new Dictionary<string, float>(); DefaultAnimationLength = 1;
			ScreenWidth = 480; ScreenHeight = 854;
			Platform = RuntimePlatform.Android;
			Output = Console.Out;
			Away = null;
			PlayerPrefs.Open(prefsFile);
		}

		// loads a scene now (the host's start); scripts load theirs at the end of a frame
		public static void LoadLevel(string name) { Load(name, false); }

		public static void KeyDown(KeyCode key) { keysDown.Add(key); }
		public static void KeyUp(KeyCode key) { keysUp.Add(key); }
		public static void MouseDown(int button = 0) { buttonsDown[button] = true; }	// the button goes down in the next frame
		public static void MouseMove(float dx) { moveX = dx; }	// the Mouse X axis for the next frame
		public static void Touch(bool down)	// a finger on the screen from the next frame (and the mouse button 0 Unity makes of it), or off
		{
			touching = down;
			if (down) MouseDown(0);
		}

		// an active object of that name, without making one
		public static GameObject Existing(string name)
		{
			foreach (GameObject o in objects)
				if (!o.destroyed && o.name == name && o.activeInHierarchy) return o;
			return null;
		}
		public static string Playing(Animation a) { return a.playing; }	// the clip an animation plays, null when none
		public static int Emitted(ParticleSystem p) { return p.emitted; }	// particles emitted so far

		// one frame (the example's Game.Step also moves the uniSWF stand-in's timelines: SwfHost.Tick): input, time, audio and animations, Start, Update, coroutines, Invoke, then the end of frame
		public static void Step()
		{
			if (Quitted) return;
			Frame++;
			Time.delta = FrameTime * Time.timeScale;
			gameTime += Time.delta;
			Time.now = (float)gameTime;
			Input.down.UnionWith(keysDown);
			Input.up.UnionWith(keysUp);
			keysDown.Clear(); keysUp.Clear();
			for (int b = 0; b < 3; b++) {
				Input.mouseDown[b] = buttonsDown[b];
				buttonsDown[b] = false;
			}
			Input.touches = touching ? 1 : 0;
			Input.mouseX = moveX;
			moveX = 0;

			foreach (Component c in ticking.ToArray())
				if (!c.destroyed) c.Tick(Time.delta);
			for (int i = 0; i < behaviours.Count; i++) {
				MonoBehaviour b = behaviours[i];
				if (b.started || !Live(b)) continue;
				b.started = true;
				Call(b, "Start");
			}
			RunAll("Update");
			RunRoutines();
			RunInvokes();
			EndOfFrame();

			Input.down.Clear(); Input.up.Clear();
			for (int b = 0; b < 3; b++) Input.mouseDown[b] = false;
		}

		static bool Live(MonoBehaviour b) { return !b.destroyed && b.enabled && b.owner.activeInHierarchy; }

		static void RunAll(string hook)
		{
			int n = behaviours.Count;
			for (int i = 0; i < n; i++) {
				MonoBehaviour b = behaviours[i];
				if (b.started && Live(b)) Call(b, hook);
			}
		}

		static void EndOfFrame()
		{
			foreach (Object o in toDestroy.ToArray()) Destroy(o, true);
			toDestroy.Clear();
			if (resume) { resume = false; SendToAll("OnApplicationPause", false); }
			while (toLoad.Count > 0) {
				var next = toLoad[0];
				toLoad.RemoveAt(0);
				Load(next.Key, next.Value);
			}
			objects.RemoveAll(o => o.destroyed);
			behaviours.RemoveAll(b => b.destroyed);
			ticking.RemoveAll(c => c.destroyed);
			PlayerPrefs.Flush();
		}

		static void Load(string name, bool additive)
		{
			if (name == null || !Scenes.Contains(name)) {
				Print("Level '" + name + "' couldn't be loaded because it is not in the scene table");
				return;
			}
			if (!additive) {
				foreach (GameObject o in objects.ToArray())
					if (!o.destroyed && o.transform.parent == null && !o.dontDestroy) Destroy(o, true);
				Level = name;
			}
			try { BuildScene?.Invoke(name); }
			catch (Exception e) { Report(e); }
		}

		internal static void RequestLevel(string name, bool additive) { toLoad.Add(new KeyValuePair<string, bool>(name, additive)); }
		internal static string SceneName(int index) { return index >= 0 && index < Scenes.Count ? Scenes[index] : null; }

		internal static Component Attach(GameObject go, Component c)
		{
			c.owner = go;
			go.components.Add(c);
			if (!go.asset) Track(c);
			c.Attached();
			if (!go.asset && c is MonoBehaviour b) Call(b, "Awake");
			return c;
		}

		internal static void Destroy(Object o, bool now)
		{
			// Destroying a Transform is silently ignored here, where Unity logs an error for it. A
			// null or already-destroyed object is also skipped.
			if (Object.IsNull(o) || o is Transform) return;
			if (!now) { if (!toDestroy.Contains(o)) toDestroy.Add(o); return; }
			if (o is Component c) { DestroyComponent(c); c.owner.components.Remove(c); return; }
			if (!(o is GameObject go)) { o.destroyed = true; return; }
			foreach (Transform child in go.transform.children.ToArray()) Destroy(child.gameObject, true);
			foreach (Component k in go.components.ToArray()) DestroyComponent(k);
			go.destroyed = true;
			go.transform.SetParentLocal(null);
		}
		// a scene's component: scripts get their calls, sources and animations run on game time
		static void Track(Component c)
		{
			if (c is MonoBehaviour b) behaviours.Add(b);
			if (c is AudioSource || c is Animation) ticking.Add(c);
		}
		static void DestroyComponent(Component c)
		{
			if (c.destroyed) return;
			if (c is MonoBehaviour b && !c.owner.asset) Call(b, "OnDestroy");
			c.destroyed = true;
		}

		internal static Object Instantiate(Object original, Vector3? position, Quaternion? rotation)
		{
			GameObject src = original as GameObject ?? (original as Component)?.gameObject;
			// Only GameObjects and components can be copied here. Unity's Instantiate also copies
			// other assets, such as ScriptableObjects and materials, which throw
			// NotSupportedException in this stub.
			if (src == null) throw new NotSupportedException("Instantiate: a GameObject or a component is copied here");
			var woken = new List<MonoBehaviour>();
			GameObject copy = CloneObject(src, null, src.name + "(Clone)", woken);
			if (position.HasValue) copy.transform.position = position.Value;
			if (rotation.HasValue) copy.transform.rotation = rotation.Value;
			foreach (MonoBehaviour b in woken) Call(b, "Awake");
			if (original is Component oc) return copy.components[src.components.IndexOf(oc)];
			return copy;
		}
		static GameObject CloneObject(GameObject src, Transform parent, string name, List<MonoBehaviour> woken)
		{
			var go = new GameObject(name);
			go.activeSelfFlag = src.activeSelfFlag;
			go.transform.CopyLocal(src.transform);
			go.transform.SetParentLocal(parent);
			foreach (Component c in src.components) {
				if (c is Transform) continue;
				Component k = c.Copy();
				k.owner = go;
				k.destroyed = false;
				k.Cloned();
				go.components.Add(k);
				Track(k);
				if (k is MonoBehaviour b) { b.started = false; woken.Add(b); }
			}
			foreach (Transform child in src.transform.children.ToArray())
				if (!child.destroyed) CloneObject(child.gameObject, go.transform, child.gameObject.name, woken);
			return go;
		}

		// Resources: missing art, blank assets kept by path
		internal static Object Asset(string path, Type type)
		{
			string key = path + "|" + type.Name;
			if (assets.TryGetValue(key, out Object found)) return found;
			string name = path.Substring(path.LastIndexOf('/') + 1);
			Object o;
			// Every path gives a blank asset, and the same path and type give the same cached
			// object. Unity returns null for a path with no asset, so the game never sees a
			// missing resource here. Types other than GameObject, Object, AudioClip and Texture
			// throw, where Unity would load them.
			if (type == typeof(GameObject) || type == typeof(Object)) o = new GameObject(name, true);
			else if (type == typeof(AudioClip)) o = Clip(name, path);
			else if (type == typeof(Texture)) o = new Texture { name = name };
			else throw new NotSupportedException("Resources.Load of a " + type.Name);
			assets[key] = o;
			return o;
		}
		internal static AudioClip Clip(string name, string path = null)
		{
			float length;
			if (!(path != null && ClipLengths.TryGetValue(path, out length)) && !ClipLengths.TryGetValue(name, out length)) length = DefaultClipLength;
			return new AudioClip(name, length);
		}
		internal static float AnimationLength(string name)
		{
			return name != null && AnimationLengths.TryGetValue(name, out float s) ? s : DefaultAnimationLength;
		}

		internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator it)
		{
			var r = new Routine { owner = owner, it = it };
			routines.Add(r);
			Advance(r);
			return r.handle;
		}
		static void Advance(Routine r)
		{
			r.frame = Frame;
			try {
				if (!r.it.MoveNext()) { r.handle.done = true; return; }
				r.wait = r.it.Current;
				if (r.wait is WaitForSeconds w) r.until = gameTime + w.seconds;
			}
			catch (Exception e) { Report(e); r.handle.done = true; }
		}
		static void RunRoutines()
		{
			int n = routines.Count;
			for (int i = 0; i < n; i++) {
				Routine r = routines[i];
				if (r.handle.done || r.frame == Frame) continue;
				if (r.owner.destroyed || (r.owner.owner != null && r.owner.owner.destroyed)) { r.handle.done = true; continue; }
				if (r.owner.owner != null && !r.owner.owner.activeInHierarchy) continue;
				bool ready = r.wait is WaitForSeconds ? gameTime >= r.until - 1e-6
					: r.wait is WWW www ? www.isDone
					: true;
				if (ready) Advance(r);
			}
			routines.RemoveAll(r => r.handle.done);
		}

		internal static void AddInvoke(MonoBehaviour owner, string method, float delay)
		{
			invokes.Add(new Invocation { owner = owner, method = method, due = gameTime + delay, seq = sequence++ });
		}
		static void RunInvokes()
		{
			var due = invokes.FindAll(v => v.due <= gameTime + 1e-6);
			due.Sort((a, b) => a.due != b.due ? a.due.CompareTo(b.due) : a.seq.CompareTo(b.seq));
			foreach (Invocation v in due) {
				invokes.Remove(v);
				if (v.owner.destroyed) continue;
				if (Method(v.owner.GetType(), v.method) == null)
					Print("Trying to Invoke method: " + v.owner.GetType().Name + "." + v.method + " couldn't be called.");
				else Call(v.owner, v.method);
			}
		}

		// a message to every script of the scene, by reflection, as SendMessage does
		internal static void SendToAll(string method, params object[] args)
		{
			Type[] types = Array.ConvertAll(args, a => a.GetType());
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (!b.destroyed && b.owner.activeInHierarchy) Call(b, method, types, args);
		}
		internal static void Send(GameObject go, string method, object[] args)
		{
			Type[] types = Array.ConvertAll(args, a => a == null ? typeof(object) : a.GetType());
			bool received = false;
			foreach (Component c in go.components.ToArray())
				if (c is MonoBehaviour b && !b.destroyed && Method(b.GetType(), method, types) != null) { received = true; Call(b, method, types, args); }
			if (!received) Print("SendMessage " + method + " has no receiver!");
		}
		internal static void OpenURL(string url)
		{
			OpenedUrls.Add(url);
			Output.WriteLine("OpenURL: " + url);
			SendToAll("OnApplicationPause", true);
			Away?.Invoke(url);
			resume = true;
		}
		internal static void DoQuit()
		{
			if (Quitted) return;
			SendToAll("OnApplicationQuit");
			Quitted = true;
			PlayerPrefs.Flush();
		}

		static MethodInfo Method(Type t, string name, params Type[] args)
		{
			string key = t.FullName + "." + name + "/" + args.Length;
			if (methods.TryGetValue(key, out MethodInfo m)) return m;
			for (Type x = t; m == null && x != null && x != typeof(MonoBehaviour); x = x.BaseType)
				m = x.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, args, null);
			methods[key] = m;
			return m;
		}
		static void Call(MonoBehaviour b, string name) { Call(b, name, Type.EmptyTypes, null); }
		static void Call(MonoBehaviour b, string name, Type[] types, object[] args)
		{
			MethodInfo m = Method(b.GetType(), name, types);
			if (m == null) return;
			try {
				object result = m.Invoke(b, args);
				if (result is IEnumerator it) StartRoutine(b, it);
			}
			catch (TargetInvocationException e) { Report(e.InnerException); }
		}

		internal static void Print(object message) { Output.WriteLine(message == null ? "Null" : message.ToString()); }
		static void Report(Exception e)
		{
			Errors.Add(e);
			string where = e.StackTrace == null ? "" : e.StackTrace.Split('\n')[0].Trim();
			Output.WriteLine(e.GetType().Name + ": " + e.Message + " " + where);
		}
	}
}
