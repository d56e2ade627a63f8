// Stands in for Unity 4's Component, Behaviour and MonoBehaviour (Invoke, StartCoroutine, print).
using System.Collections;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { return owner; } }
		public Transform transform { get { return owner?.transform; } }
		public override string name { get { return owner != null ? owner.name : base.name; } set { if (owner != null) owner.name = value; else base.name = value; } }

		public T GetComponent<T>() where T : Component { return owner.GetComponent<T>(); }

		public Animation animation { get { return owner.animation; } }
		public Renderer renderer { get { return owner.renderer; } }
		public Light light { get { return owner.light; } }
		public AudioSource audio { get { return owner.audio; } }
		public Camera camera { get { return owner.camera; } }

		// engine hooks: after attaching, after a copy by Instantiate, and each frame (audio, animation)
		internal virtual void Attached() { }
		internal virtual void Cloned() { }
		internal virtual void Tick(float dt) { }
		internal Component Copy() { return (Component)MemberwiseClone(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	// A script. One made with new is a plain object: only AddComponent/GetComponent put it in the scene.
	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public MonoBehaviour() { }

		public void Invoke(string methodName, float time) { Engine.AddInvoke(this, methodName, time); }
		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartRoutine(this, routine); }
		public static void print(object message) { Debug.Log(message); }
	}
}
