// Stands in for Unity 4's Animation: Play(name) plays a blank clip for the length the host gives, then isPlaying turns false; PlayQueued follows.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animation : Behaviour
	{
		string current;
		float at, length;
		Queue<string> queued = new Queue<string>();

		internal override void Cloned() { current = null; queued = new Queue<string>(); }

		public bool isPlaying { get { return current != null; } }
		internal string playing { get { return current; } }

		// the default clip is named after the object
		public bool Play() { return Play(gameObject.name); }
		public bool Play(string animation)
		{
			current = animation;
			at = 0;
			length = Engine.AnimationLength(animation);
			queued.Clear();
			return true;
		}
		public void PlayQueued(string animation)
		{
			if (current == null) Play(animation);
			else queued.Enqueue(animation);
		}
		public void Stop() { current = null; queued.Clear(); }

		internal override void Tick(float dt)
		{
			if (current == null || !enabled || !gameObject.activeInHierarchy) return;
			at += dt;
			if (at < length) return;
			if (queued.Count > 0) {
				current = queued.Dequeue();
				at = 0;
				length = Engine.AnimationLength(current);
			}
			else current = null;
		}
	}
}
