// Stands in for Unity 4's Transform: the hierarchy (parent, Find making blank children), local and world position, rotation, scale.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		Transform up;
		internal readonly List<Transform> children = new List<Transform>();
		Vector3 localPos;
		Quaternion localRot = Quaternion.identity;
		Vector3 localScl = new Vector3(1, 1, 1);

		public Vector3 localPosition { get { return localPos; } set { localPos = value; } }
		public Vector3 localScale { get { return localScl; } set { localScl = value; } }

		Vector3 lossyScale { get { return up == null ? localScl : Vector3.Scale(up.lossyScale, localScl); } }

		public Vector3 position
		{
			get { return up == null ? localPos : up.position + up.rotation * Vector3.Scale(up.lossyScale, localPos); }
			set {
				if (up == null) { localPos = value; return; }
				Vector3 s = up.lossyScale;
				Vector3 v = Quaternion.Inverse(up.rotation) * (value - up.position);
				localPos = new Vector3(s.x == 0 ? 0 : v.x / s.x, s.y == 0 ? 0 : v.y / s.y, s.z == 0 ? 0 : v.z / s.z);
			}
		}
		public Quaternion rotation
		{
			get { return up == null ? localRot : up.rotation * localRot; }
			set { localRot = up == null ? value : Quaternion.Inverse(up.rotation) * value; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } }

		// setting the parent keeps the world position and rotation, as Unity 4 does
		public Transform parent
		{
			get { return up; }
			set {
				Vector3 p = position;
				Quaternion r = rotation;
				if (up != null) up.children.Remove(this);
				up = value;
				if (up != null) up.children.Add(this);
				position = p;
				rotation = r;
			}
		}
		internal void CopyLocal(Transform from) { localPos = from.localPos; localRot = from.localRot; localScl = from.localScl; }
		internal void SetParentLocal(Transform p)
		{
			if (up != null) up.children.Remove(this);
			up = p;
			if (up != null) up.children.Add(this);
		}

		// a child of that name (a path "a/b" goes down), else a blank child made on first look-up; a "(Clone)" is never made up
		public Transform Find(string name)
		{
			Transform at = this;
			foreach (string part in name.Split('/')) {
				Transform next = null;
				foreach (Transform c in at.children)
					if (c.gameObject.name == part && !c.gameObject.destroyed) { next = c; break; }
				if (next == null) {
					if (part.EndsWith("(Clone)")) return null;
					next = new GameObject(part, gameObject.asset).transform;
					next.SetParentLocal(at);
				}
				at = next;
			}
			return at;
		}
	}
}
