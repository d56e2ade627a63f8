using System.IO;
using UnityEngine;
using Xunit;

// B1 to B3: the boot scene, the splash and the intro comic, run from the start as the example loads them.
public class BootTests
{
	[Fact]
	public void OffAndroidTheBootSceneLoadsIntro()
	{
		// TextWriter.Null silences the scripts' output.
		var g = new Example.Game(null, TextWriter.Null).Start();
		g.Frames(1);
		Assert.Equal("Intro", Engine.Level);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void OnAndroidWithNoExpansionFileItFetchesOneWaitsAndLoadsLevel1()
	{
		var g = new Example.Game(null, TextWriter.Null);
		// Set after new Game, whose reset would clear it, and before Start runs the boot scene.
		GooglePlayDownloader.testEnAndroid = true;
		g.Start();
		string carpeta = GooglePlayDownloader.GetExpansionFilePath();
		Assert.Null(GooglePlayDownloader.GetMainOBBPath(carpeta));

		g.Wait(1);	// the download takes 2 s: still waiting for the path
		Assert.Equal("Boot", Engine.Level);
		g.Wait(2);
		Assert.NotNull(GooglePlayDownloader.GetMainOBBPath(carpeta));
		Assert.Equal(Example.Scenes.Names[1], Engine.Level);
		Assert.Empty(Engine.Errors);
		// The fake download leaves a folder. Removing it lets the next test start with no
		// expansion file.
		Directory.Delete(carpeta, true);
	}

	[Fact]
	public void FirstInstallStartsAtZeroCoinsWithGuitarAndOutfit0AndGoesToTheComicAfterTheSplash()
	{
		var g = new Example.Game(null, TextWriter.Null).Start();
		g.Frames(2);
		Assert.Equal("Intro", Engine.Level);
		Assert.True(PlayerPrefs.HasKey("COINS"));
		Assert.Equal(0, PlayerPrefs.GetInt("COINS"));
		Assert.Equal("COMPRADO", PlayerPrefs.GetString("shop2item0"));
		Assert.Equal("COMPRADO", PlayerPrefs.GetString("shop3item0"));
		Assert.True(FLURRY.enSesion);
		Assert.Contains("I_DEVICE_MODEL", FLURRY.eventos);
		Assert.Equal("obsadexZennetro", Engine.Playing(Engine.Existing("splash").animation));

		g.Wait(5.5f);	// the 5 s splash, then one second
		Assert.Equal("Intro", Engine.Level);
		Assert.True(Facebook.FB.IsInitialized);
		g.Wait(0.6f);
		Assert.Equal("SantaIntroUnity", Engine.Level);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void AClickEndsTheComicAndLoadsTheMainMenu()
	{
		// A named scene skips Boot and Intro.
		var g = new Example.Game(null, TextWriter.Null).Start("SantaIntroUnity");
		g.Wait(1);
		Assert.Equal("SantaIntroUnity", Engine.Level);
		// The comic reads the mouse button itself, so no clip event is needed.
		Engine.MouseDown(0);	// a mouse click on the screen, as the host passes it on
		g.Step();
		Assert.Equal("mainMenu", Engine.Level);
		Assert.Empty(Engine.Errors);
	}
}
