// Stands in for Unity 4's coroutine waits: YieldInstruction, WaitForSeconds, Coroutine, and WWW (local files only: no network).
using System.IO;

namespace UnityEngine
{
	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal bool done;
	}

	// a file:// address opens when the file is on disk; any other address fails (no network here)
	public sealed class WWW
	{
		public string error;
		internal bool isDone { get { return true; } }

		WWW(string url)
		{
			if (!url.StartsWith("file://")) error = "Could not resolve host: no network";
			else if (!File.Exists(url.Substring(7))) error = "Couldn't open file " + url.Substring(7);
		}
		public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url); }
	}
}
