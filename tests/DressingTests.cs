using System.IO;
using UnityEngine;
using Xunit;

// D1: the stage scenes' dressing, over frames, in "Stage1" as the example builds it; and AnimaSprites.
public class DressingTests
{
	/// <summary>
	/// Both look the object up by name, so they fail if the scene did not build it.
	/// </summary>
	static string Playing(string objeto) { return Engine.Playing(Engine.Existing(objeto).animation); }
	static int Emitted(string objeto) { return Engine.Emitted(Engine.Existing(objeto).GetComponent<ParticleSystem>()); }

	[Fact]
	public void TheStageBackgroundSleighAndLightningPlayOverFrames()
	{
		var g = new Example.Game(null, TextWriter.Null).Start("Stage1");
		Light luz = Engine.Existing("Luz Rayo").GetComponent<Light>();
		AnimaSprites rayo = Engine.Existing("rayo").GetComponent<AnimaSprites>();

		g.Frames(1);
		Assert.Equal("idle", Playing("fondo"));
		Assert.Equal("l1", Playing("trineo"));
		Assert.False(luz.enabled);
		Assert.False(rayo.Play);

		// frame 102: the lightning lights up, its sprites play; it fades by 0.05 a frame and goes off, the sprites end
		g.Frames(101);
		Assert.True(luz.enabled);
		Assert.Equal(3f, luz.intensity, 3);
		Assert.True(rayo.Play);
		// At 0.05 a frame, 30 frames take the intensity from 3 to 1.5.
		g.Frames(30);
		Assert.True(luz.enabled);
		Assert.Equal(1.5f, luz.intensity, 3);
		Assert.Matches("^rayo[0-9]+$", rayo.renderer.material.mainTexture.name);	// a frame of its sheet
		Assert.Matches("^guitarra[0-9]+$", Engine.Existing("guitarra").renderer.material.mainTexture.name);
		// Another 30 frames bring it to 0, and the light goes off.
		g.Frames(30);
		Assert.False(luz.enabled);
		Assert.False(rayo.Play);

		// the background: idle (2 s), then idle0; the sleigh: its four 4 s loops in turn, each next one's particles emitted
		g.Wait(1);	// t = 3.2 s
		Assert.Equal("idle0", Playing("fondo"));
		Assert.Equal(0, Emitted("l2"));
		string[] loops = { "l2", "l3", "l4", "l1" };
		for (int i = 0; i < 4; i++) {
			// Each 4 s moves the sleigh to its next loop. The loop's line emits its 100 particles.
			g.Wait(4);
			Assert.Equal(loops[i], Playing("trineo"));
			Assert.Equal(100, Emitted(loops[i]));
		}
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AGiftWrapsAroundTheScreen()
	{
		var g = new Example.Game(null, TextWriter.Null).Start("Stage1");
		Transform regalo = Engine.Existing("regalo").transform;
		Transform caja = Engine.Existing("caja").transform;

		g.Frames(1);	// the scene heads it down and to the right
		Assert.True(regalo.position.x > 0 && regalo.position.y < 0);
		Assert.Equal(5f, caja.eulerAngles.y, 3);	// the box spins 5 degrees a frame

		// Just above the bottom edge, the next frame's move takes it past, and it comes back at y
		// 32.
		regalo.position = new Vector3(5, -39.9f, 0);
		g.Frames(1);
		Assert.Equal(32f, regalo.position.y, 3);
		// The same at the right edge: it comes back at x -27.
		regalo.position = new Vector3(39.9f, 0, 0);
		g.Frames(1);
		Assert.Equal(-27f, regalo.position.x, 3);
	}

	[Fact]
	public void SpritesStepLoopAndStopAtStop()
	{
		var g = new Example.Game(null, TextWriter.Null);
		AnimaSprites a = new GameObject("press1").AddComponent<AnimaSprites>();
		a.prefijo = "exploverde";
		a.Loop = true;
		a.Play = true;
		g.Frames(1);	// the pass starts at frame 1
		Assert.Equal("exploverde1", a.renderer.material.mainTexture.name);
		g.Frames(2);	// 30 frames a second at 60 a second
		Assert.Equal(2, a.cF);
		Assert.Equal("exploverde2", a.renderer.material.mainTexture.name);
		// 26 more steps of two frames each, from 2 to 28.
		g.Frames(2 * 26);
		Assert.Equal(28, a.cF);
		// After 28 the next step wraps to 1 while Loop is on.
		g.Frames(2);
		Assert.Equal(1, a.cF);	// looped
		Assert.True(a.Play);

		// as ApretaNota ends a held line while it plays: on from 22, no loop, stop at 28, and stay there
		a.cF = 22;
		a.stop = 28;
		a.Loop = false;
		// 22 to 28 is 6 steps, or 12 frames. At the stop, Play goes off and cF stays at 28.
		g.Frames(2 * 6);
		Assert.Equal(28, a.cF);
		Assert.False(a.Play);
		g.Frames(10);
		Assert.Equal(28, a.cF);
		Assert.Equal("exploverde28", a.renderer.material.mainTexture.name);
	}
}
