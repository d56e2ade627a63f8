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
		internal static float mouseX, mouseY;

		public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
		public static bool GetKeyDown(string name) { return down.Contains(Key(name)); }
		public static bool GetKeyUp(string name) { return up.Contains(Key(name)); }

		public static bool GetMouseButtonDown(int button) { return mouseDown[button]; }
		public static int touchCount { get { return touches; } }

		public static float GetAxis(string axisName)
		{
			if (axisName == "Mouse X") return mouseX;
			if (axisName == "Mouse Y") return mouseY;
			return 0;
		}

		// Unity's key names: "a", "space", "escape", "joystick button 0", ...
		internal static KeyCode Key(string name)
		{
			string n = name.Trim().ToLowerInvariant();
			if (n.Length == 1 && n[0] >= '0' && n[0] <= '9') return KeyCode.Alpha0 + (n[0] - '0');
			if (n.StartsWith("joystick button ")) return KeyCode.JoystickButton0 + int.Parse(n.Substring(16));
			n = n.Replace(" ", "");
			if (n == "enter") return KeyCode.Return;
			if (n == "up" || n == "down" || n == "left" || n == "right") n += "arrow";
			foreach (string k in Enum.GetNames(typeof(KeyCode)))
				if (k.ToLowerInvariant() == n) return (KeyCode)Enum.Parse(typeof(KeyCode), k);
			throw new ArgumentException("Input Key named: " + name + " is unknown");
		}
	}

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
		Exclaim = 33, DoubleQuote = 34, Hash = 35, Dollar = 36, Ampersand = 38, Quote = 39, LeftParen = 40, RightParen = 41,
		Asterisk = 42, Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62, Question = 63, At = 64,
		LeftBracket = 91, Backslash = 92, RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Delete = 127,
		Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
		KeypadPeriod = 266, KeypadDivide, KeypadMultiply, KeypadMinus, KeypadPlus, KeypadEnter, KeypadEquals,
		UpArrow = 273, DownArrow, RightArrow, LeftArrow, Insert, Home, End, PageUp, PageDown,
		F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15,
		Numlock = 300, CapsLock, ScrollLock, RightShift, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt,
		RightCommand = 309, RightApple = 309, LeftCommand = 310, LeftApple = 310, LeftWindows, RightWindows, AltGr,
		Help = 315, Print, SysReq, Break, Menu,
		Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
		JoystickButton0 = 330, JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4, JoystickButton5,
		JoystickButton6, JoystickButton7, JoystickButton8, JoystickButton9, JoystickButton10, JoystickButton11,
		JoystickButton12, JoystickButton13, JoystickButton14, JoystickButton15, JoystickButton16, JoystickButton17,
		JoystickButton18, JoystickButton19,
	}
}
