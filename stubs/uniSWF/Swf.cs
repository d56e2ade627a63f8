// Stands in for uniSWF's pumpkin.swf behaviours: MovieClipOverlayCameraBehaviour (on the main camera, holds the stage) and MovieClipBehaviour (holds a clip).
using pumpkin.display;
using UnityEngine;

namespace pumpkin.swf
{
	public class MovieClipOverlayCameraBehaviour : MonoBehaviour
	{
		public static MovieClipOverlayCameraBehaviour instance;
		public Stage stage;

		void Awake()
		{
			instance = this;
			stage = new Stage();
		}
		void OnDestroy() { if (instance == this) instance = null; }
	}

	public class MovieClipBehaviour : MonoBehaviour
	{
		public MovieClip movieClip;
		void Awake() { if (movieClip == null) movieClip = new MovieClip(); }
	}
}
