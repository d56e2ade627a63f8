// Stands in for Unity 4's GameObject: Find (placeholders made on first look-up), components got or attached blank, active state.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfFlag = true;
		internal bool dontDestroy;
		internal readonly bool asset;	// loaded by Resources: not in the scene
		Transform t;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) : this(name, false) { }
		internal GameObject(string name, bool asset)
		{
			this.name = name;
			this.asset = asset;
			if (!asset) Engine.objects.Add(this);
			t = new Transform();
			Engine.Attach(this, t);
		}

		public Transform transform { get { return t; } }

		internal bool activeInHierarchy { get { return activeSelfFlag && (t.parent == null || t.parent.gameObject.activeInHierarchy); } }

		// an active object of that name at any depth; else a blank one made at the root (the scene's object);
		// a "(Clone)" is never made up
		public static GameObject Find(string name)
		{
			GameObject found = Engine.Existing(name);
			if (found != null || name.EndsWith("(Clone)")) return found;
			return new GameObject(name);
		}

		public T GetComponent<T>() where T : Component { return (T)GetOrAttach(typeof(T)); }
		public T AddComponent<T>() where T : Component { return (T)Engine.Attach(this, (Component)Activator.CreateInstance(typeof(T))); }

		internal Component Existing(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c) && !c.destroyed) return c;
			return null;
		}
		internal Component GetOrAttach(Type type)
		{
			Component c = Existing(type);
			if (c != null) return c;
			if (type == typeof(Renderer)) type = typeof(MeshRenderer);	// a model's renderer
			return Engine.Attach(this, (Component)Activator.CreateInstance(type));
		}

		// calls the method on every script of this object, by reflection
		public void SendMessage(string methodName) { Engine.Send(this, methodName, new object[0]); }

		public Animation animation { get { return GetComponent<Animation>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Light light { get { return GetComponent<Light>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
	}
}
