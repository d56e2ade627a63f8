// Stands in for Unity 4's Application, RuntimePlatform, SystemLanguage, SystemInfo, Time, Debug and Resources.
using System;

namespace UnityEngine
{
	public enum RuntimePlatform { IPhonePlayer = 8, Android = 11 }
	public enum SystemLanguage { English = 10 }

	public static class Application
	{
		public static int targetFrameRate = -1;
		public static RuntimePlatform platform { get { return Engine.Platform; } }
		public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }
		public static int levelCount { get { return Engine.Scenes.Count; } }

		// at the end of the frame, through the host's scene table
		public static void LoadLevel(string name) { Engine.RequestLevel(name, false); }
		public static void LoadLevel(int index) { Engine.RequestLevel(Engine.SceneName(index), false); }
		public static void LoadLevelAdditive(string name) { Engine.RequestLevel(name, true); }

		// prints the address; the game goes to the background and comes back, as on a phone
		public static void OpenURL(string url) { Engine.OpenURL(url); }
		public static void Quit() { Engine.DoQuit(); }
	}

	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier { get { return Engine.DeviceId; } }
		public static string deviceModel { get { return Engine.DeviceModel; } }
		public static string operatingSystem { get { return Engine.OperatingSystem; } }
	}

	// game time: frames of Engine.FrameTime seconds times timeScale
	public static class Time
	{
		internal static float now, delta;
		public static float timeScale = 1;
		public static float time { get { return now; } }
		public static float deltaTime { get { return delta; } }
		public static float smoothDeltaTime { get { return delta; } }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Print(message); }
		public static void LogError(object message) { Engine.Print(message); }
	}

	// the assets are missing art: blank ones, a model (GameObject) unless a type is asked for
	public static class Resources
	{
		public static Object Load(string path) { return Engine.Asset(path, typeof(GameObject)); }
		public static Object Load(string path, Type systemTypeInstance) { return Engine.Asset(path, systemTypeInstance); }
	}
}
