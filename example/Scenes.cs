// The scene table: which of the game's scripts sit on which named objects in each scene. Any other object a script looks up is a blank placeholder.
using pumpkin.swf;
using UnityEngine;

namespace Example
{
	public static class Scenes
	{
		// by level index: level 0 boots, level 1 is "Intro"
		public static readonly string[] Names = {
			"Boot", "Intro", "SantaIntroUnity", "mainMenu", "GuitarraControl",
			"Stage1", "Stage2", "Stage3", "Stage4", "Stage5", "Stage6", "Stage7", "Stage8", "Ending",
		};

		public static void Build(string scene)
		{
			// A scene not listed here, such as "Ending", gets no objects from the table.
			switch (scene) {
			case "Boot":
				Obj("Downloader").AddComponent<InitialObbDownloader>();
				break;
			case "Intro":
				Obj("Intro").AddComponent<PlayVideo>();
				break;
			case "SantaIntroUnity":
				Obj("introcomicFBX2").AddComponent<Animation>().Play("introcomic");	// plays by itself, as the scene's animation does
				Obj("Intro").AddComponent<PlayVideo2>();
				break;
			case "mainMenu":
				OverlayCamera().AddComponent<UniSwfControl>();
				break;
			case "GuitarraControl":
				// No UniSwfControl here. The camera only gives the HUD a stage.
				OverlayCamera();
				GameObject guitarra = Obj("Guitarra");
				guitarra.AddComponent<CoreSystem>();
				// Children of Guitarra named "Nota 1" to "Nota 4", one per lane.
				for (int i = 1; i <= 4; i++) Obj("Nota " + i, guitarra).AddComponent<ApretaNota>();
				GameObject trineo = Obj("trineorqb");
				trineo.AddComponent<ControlaAnimaciones>();
				trineo.AddComponent<ControlaCamaras>();
				break;
			// All eight stages share one dressing.
			case "Stage1": case "Stage2": case "Stage3": case "Stage4":
			case "Stage5": case "Stage6": case "Stage7": case "Stage8":
				Obj("fondo").AddComponent<animacionFondo>();
				Obj("trineo").AddComponent<controlaTrineo>();
				for (int i = 1; i <= 4; i++) Obj("l" + i).AddComponent<ParticleSystem>();
				GameObject regalo = Obj("regalo");
				regalo.transform.rotation = Quaternion.Euler(0, 0, 225);	// heads down and to the right, as its wrap expects
				Obj("caja", regalo);
				Obj("fueguito", regalo).AddComponent<fueguitoRegalo>();
				GameObject santa = Obj("santaBG");
				GameObject fondoSanta = Obj("mainBG_santa", santa);
				// The prefix picks the sheet: the sprites come out as "rayo1", "rayo2" and so on.
				Obj("rayo", fondoSanta).AddComponent<AnimaSprites>().prefijo = "rayo";
				Obj("guitarra", fondoSanta).AddComponent<AnimaSprites>().prefijo = "guitarra";
				Obj("Luz Rayo", santa).AddComponent<Light>();
				santa.AddComponent<rayoSanta>();
				break;
			}
		}

		static GameObject OverlayCamera()
		{
			GameObject cam = Obj("Main Camera");
			cam.AddComponent<Camera>();
			cam.AddComponent<MovieClipOverlayCameraBehaviour>();
			return cam;
		}

		static GameObject Obj(string name, GameObject parent = null)
		{
			var o = new GameObject(name);
			if (parent != null) o.transform.parent = parent.transform;
			return o;
		}
	}
}
