// Stands in for Unity 4's rendering parts the scripts switch and tint: Renderer, MeshRenderer, Texture, Material, Light, Camera, TextMesh, particles, RenderSettings, QualitySettings.
namespace UnityEngine
{
	public class Texture : Object { }

	public class Material
	{
		public Texture mainTexture;
		public Vector2 mainTextureOffset;
		public Vector2 mainTextureScale = new Vector2(1, 1);
		internal Material Copy() { return (Material)MemberwiseClone(); }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		Material shared;
		bool own;
		// each renderer gets its own copy of the material on first use, as Unity's .material does
		public Material material
		{
			get {
				if (!own) { shared = shared == null ? new Material() : shared.Copy(); own = true; }
				return shared;
			}
		}
		internal override void Cloned() { own = false; }
	}

	public class MeshRenderer : Renderer { }
	public class ParticleRenderer : Renderer { }

	public class Light : Behaviour
	{
		public float intensity = 1;
		public Color color = new Color(1, 1, 1);
	}

	// the screen size is the host's (Engine.ScreenWidth/ScreenHeight)
	public class Camera : Behaviour
	{
		public float GetScreenWidth() { return Engine.ScreenWidth; }
		public float GetScreenHeight() { return Engine.ScreenHeight; }
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class ParticleSystem : Component
	{
		public bool enableEmission = true;
		internal int emitted;
		public void Emit(int count) { emitted += count; }
	}

	public class ParticleEmitter : Component
	{
		public bool enabled = true;
	}

	public static class RenderSettings
	{
		public static Color ambientLight;
	}

	public static class QualitySettings
	{
		public static void SetQualityLevel(int index) { }
	}
}
