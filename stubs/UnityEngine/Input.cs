// Stands in for Unity 4's Input and KeyCode: keys, the mouse button, touches and the mouse axis, by frame, as the host (Engine) feeds them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		internal static readonly bool[] mouseDown = new bool[3];
		internal static int touches;
		internal static float mouseX;

		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
		public static bool GetKeyDown(string name) { return down.Contains(Key(name)); }
		public static bool GetKeyUp(string name) { return up.Contains(Key(name)); }

		public static bool GetMouseButtonDown(int button) { return mouseDown[button]; }
		public static int touchCount { get { return touches; } }

		public static float GetAxis(string axisName)
		{
			if (axisName == "Mouse X") return mouseX;
			return 0;
		}

		// Unity's key names: "a", "space", "escape", "joystick button 0", ...
		internal static KeyCode Key(string name)
		{
			string n = name.Trim().ToLowerInvariant();
			if (n.StartsWith("joystick button ")) return KeyCode.JoystickButton0 + int.Parse(n.Substring(16));
			foreach (string k in Enum.GetNames(typeof(KeyCode)))
				if (k.ToLowerInvariant() == n) return (KeyCode)Enum.Parse(typeof(KeyCode), k);
			throw new ArgumentException("Input Key named: " + name + " is unknown");
		}
	}

	public enum KeyCode
	{
		None = 0, Escape = 27, Space = 32, A = 97, D = 100, F = 102, G = 103, S = 115, Menu = 319,
		JoystickButton0 = 330, JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4, JoystickButton5,
		JoystickButton6, JoystickButton7,
	}
}
