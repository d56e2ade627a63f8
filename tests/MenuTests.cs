/*
 * Drives the main menu through a Game the way a player would. Each test builds a new Game and
 * seeds PlayerPrefs and staticVars before the menu starts, because the menu reads them at start.
 * It then clicks display paths, waits and reads back texts, playhead labels, prefs and statics.
 * The helpers wrap the repeated steps: New makes the game and initializes the Facebook helper,
 * Menu starts the mainMenu level, and Click clicks then waits. Many tests repeat a reward or
 * purchase to prove it is paid once.
 */
using System;
using System.IO;
using Example;
using Facebook;
using pumpkin;
using pumpkin.display;
using UnityEngine;
using Xunit;

// The main menu (UniSwfControl in "mainMenu"), jobs M1 to M11 of JOBS.md, driven as a player drives it.
public class MenuTests
{
	/// <summary>
	/// The coin counter's text field, compared as a string such as "1000".
	/// </summary>
	const string Coins = "MAIN/coins/t1/texto";
	/// <summary>
	/// The page the about panel's first bar opens; M5 checks it is the first URL recorded.
	/// </summary>
	const string Santa = "https://www.facebook.com/page-example-1";

	// a fresh game, Facebook started as the intro starts it: set prefs, statics and hooks on it, then Start
	static Game New() { var g = new Game(null, TextWriter.Null); obsadexFacebook.Instance.init(); return g; }
	/// <summary>
	/// Menu waits 1 after starting so start-up rewards, cut-scenes and labels are in place. Calling
	/// it again on the same game restarts the menu, which the once-only checks rely on.
	/// </summary>
	static Game Menu(Game g) { g.Start("mainMenu"); g.Wait(1); return g; }
	/// <summary>
	/// The current playhead label of the clip at path: "enMain" or "enWmap" on MAIN, a number as
	/// text on song and world buttons.
	/// </summary>
	static string Label(Game g, string path) { return SwfHost.Playhead((MovieClipPlayer)g.Find(path)); }
	/// <summary>
	/// False when nothing is found at the path, so a removed panel reads like a hidden one.
	/// </summary>
	static bool Shown(Game g, string path) { DisplayObject d = g.Find(path); return d != null && g.Shown(d); }
	/// <summary>
	/// The wait defaults to 1; store items get 2 or 3 so the tapped item can slide to the middle.
	/// </summary>
	static void Click(Game g, string path, float wait = 1) { g.Click(path); g.Wait(wait); }
	/// <summary>
	/// Of the difficulty buttons, btn_7 sets dificultad 3 (M2) and btn_5 gives 1 (M3).
	/// </summary>
	static void ToMap(Game g, string difficulty) { Click(g, "MAIN/btn_1"); Click(g, difficulty); }
	static void ToStore(Game g) { Click(g, "MAIN/btn_4"); }

	[Fact]
	public void M1_StartShowsTheCoinsAndPaysTheMediumFiveStarRewardOnce()
	{
		Game g = New();
		// The prefs prefix is the difficulty. Five stars on all fifteen medium songs earn 1000
		// coins and the world 6 pack, shop4item0.
		for (int s = 1; s <= 15; s++) PlayerPrefs.SetInt("2EstrellasS" + s, 5);
		// The equipped guitar and outfit stored in prefs must reach staticVars at start.
		PlayerPrefs.SetInt("guitarraEquipada", 2);
		PlayerPrefs.SetInt("traje", 1);
		Menu(g);
		Assert.Equal("1000", g.Text(Coins));
		Assert.Equal("COMPRADO", PlayerPrefs.GetString("shop4item0"));
		Assert.Equal(new[] { 2, 1 }, new[] { staticVars.guitarraEquipada, staticVars.traje });
		Assert.True(Engine.Existing("2s1").renderer.enabled);

		// A second start with the same prefs must not pay again.
		Menu(g);
		Assert.Equal("1000", g.Text(Coins));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void M1_BackFromASongThatCompletesAWorld_PlaysCutScene2AndPaysItsCoinsOnce()
	{
		Game g = New();
		// Medium scores on songs 1 to 3 complete world 1.
		for (int s = 1; s <= 3; s++) PlayerPrefs.SetInt("2ScoreS" + s, 100);
		// Set to 2, this flag keeps cut-scene 1 from playing, as in the other tests that set it.
		PlayerPrefs.SetInt("2VIDEO1MOSTRADO", 2);
		// Together with the next two lines, this is the state after finishing medium song 3, the
		// song that completes the world.
		staticVars.jugando = true;	// as CoreSystem leaves it
		staticVars.dificultad = 2;
		staticVars.numCancion = 3;
		Menu(g);
		Assert.NotNull(g.Find("cutScene2"));
		Assert.Equal("1000", g.Text(Coins));
		Assert.Equal("4", Label(g, "MAIN/btn/s2"));	// world 2 open

		// Lets cut-scene 2 run out; M11 shows a cut-scene gone after 8.
		g.Wait(9);
		Menu(g);
		// Not replayed, and the coins stay 1000 rather than 2000.
		Assert.Null(g.Find("cutScene2"));
		Assert.Equal("1000", g.Text(Coins));
	}

	[Fact]
	public void M2_DifficultySetsItAndTheFirstMapVisitPlaysCutScene1WithItsCoinsOnce()
	{
		// No prefs are seeded, so the first map visit plays cut-scene 1.
		Game g = Menu(New());
		Click(g, "MAIN/btn_1");
		Click(g, "MAIN/btn_8");	// back
		Assert.Equal("enMain", Label(g, "MAIN"));
		ToMap(g, "MAIN/btn_7");
		Assert.Equal(3, staticVars.dificultad);
		Assert.Equal("enWmap", Label(g, "MAIN"));
		Assert.NotNull(g.Find("cutScene1"));
		Assert.Equal("1000", g.Text(Coins));

		// After the cut-scene ends, a second visit must neither replay it nor pay again.
		g.Wait(9);
		Click(g, "MAIN/btn_10");	// back to the main screen
		ToMap(g, "MAIN/btn_7");
		Assert.Null(g.Find("cutScene1"));
		Assert.Equal(1000, PlayerPrefs.GetInt("COINS"));
	}

	[Fact]
	public void M2_AWorldOpensOnlyWhenThePreviousWorldsThreeSongsHaveScores()
	{
		Game g = New();
		PlayerPrefs.SetInt("1VIDEO1MOSTRADO", 2);
		// Only two of world 1's three easy songs have scores, so world 2 stays closed.
		PlayerPrefs.SetInt("1ScoreS1", 100);
		PlayerPrefs.SetInt("1ScoreS2", 100);
		PlayerPrefs.SetInt("guitarraEquipada", 5);	// the Gold Power Guitar
		Menu(g);
		ToMap(g, "MAIN/btn_5");
		// With guitar 5 equipped and no upgrades bought, the summary reads 15%.
		Assert.Equal("15%", g.Text("MAIN/upgrades/u1/texto"));	// the upgrades summary
		Click(g, "MAIN/btn/s2c");
		// A closed world opens no song list: btn_x does not exist.
		Assert.Null(g.Find("MAIN/btn_x"));

		Click(g, "MAIN/btn_10");
		// Set while the menu runs; going back to the main screen and the map is enough for world 2
		// to open.
		PlayerPrefs.SetInt("1ScoreS3", 100);
		ToMap(g, "MAIN/btn_5");
		Click(g, "MAIN/btn/s2c");
		Assert.Equal("Song 4", g.Text("MAIN/btn_x/s1/t2/texto"));
	}

	[Fact]
	public void M2_World6LeadsToTheStoreUntilItsPackIsBought()
	{
		Game g = New();
		PlayerPrefs.SetInt("1VIDEO1MOSTRADO", 2);
		Menu(g);
		ToMap(g, "MAIN/btn_5");
		// Without its pack, world 6 opens the store on that pack, named by Textos.stages[0, 0].
		Click(g, "MAIN/btn/s6c");
		Assert.Equal(Textos.stages[0, 0], g.Text("MAIN/laStore/nombreItem/texto"));

		// Makes IABAndroid accept the purchase; M7 shows a refusal without it.
		IABAndroid.testPermite = true;
		Click(g, "MAIN/buyItem");
		Assert.Equal("COMPRADO", PlayerPrefs.GetString("shop4item0"));
		// faltanCoins is the menu's shared dialog, also used for reset, exit and Xperia.
		Click(g, "MAIN/faltanCoins/ok");
		Click(g, "MAIN/btn_x2");	// back to the map: the Moon cut-scene and its coins
		Assert.NotNull(g.Find("cutScene6"));
		Assert.Equal("1000", g.Text(Coins));
		Click(g, "MAIN/btn/s6c");
		// Worlds hold three songs each, so world 6 starts at 3 × 5 + 1 = 16, as world 2 starts at
		// 4.
		Assert.Equal("Song 16", g.Text("MAIN/btn_x/s1/t2/texto"));
	}

	[Fact]
	public void M3_ASongLoadsTheGameWithItsNumber_AndComesBackToItsListWithItsStars()
	{
		Game g = New();
		PlayerPrefs.SetInt("1VIDEO1MOSTRADO", 2);
		for (int s = 1; s <= 3; s++) PlayerPrefs.SetInt("1ScoreS" + s, 100);
		PlayerPrefs.SetInt("1ScoreS4", 1234);
		PlayerPrefs.SetInt("1EstrellasS4", 4);
		Menu(g);
		ToMap(g, "MAIN/btn_5");
		Click(g, "MAIN/btn/s2c");
		// A song button's label is its star count plus one: four stars read "5", and one star
		// reads "2" below.
		Assert.Equal("5", Label(g, "MAIN/btn_x/s1"));	// four stars
		Assert.Equal("1234", g.Text("MAIN/btn_x/s1/t4/texto"));

		Click(g, "MAIN/btn_x/s3");	// song 6: its chart is blank, it ends at once
		Assert.Equal("GuitarraControl", Engine.Level);
		// Slot s3 of world 2 is 4 + 2 = 6; difficulty 1 comes from btn_5.
		Assert.Equal(new[] { 6, 1 }, new[] { staticVars.numCancion, staticVars.dificultad });
		// Lets the blank song end and show the _YOUROCK results panel.
		g.Wait(9);
		Click(g, "_YOUROCK/mc/b1");	// continue
		Assert.Equal("mainMenu", Engine.Level);
		// The menu returns on wmapSsong, the song list, with song 6's new star.
		Assert.Equal("wmapSsong", Label(g, "MAIN"));
		Assert.Equal("2", Label(g, "MAIN/btn_x/s3"));	// one star
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void M4_VolumeStepsByTenWithinItsBounds_AndResetClearsProgressOnlyAfterOK()
	{
		Game g = New();
		PlayerPrefs.SetInt("1ScoreS1", 500);
		PlayerPrefs.SetInt("1EstrellasS1", 3);
		PlayerPrefs.SetInt("1VIDEO1MOSTRADO", 2);
		Menu(g);
		g.Click("MAIN/opciones");
		g.Click("MAIN/panelOP/menosvolume");
		g.Click("MAIN/panelOP/menosvolume");
		g.Click("MAIN/panelOP/ok");
		g.Click("MAIN/opciones");
		// Two steps down from 100 give 80, and OK keeps it across reopening.
		Assert.Equal("80%", g.Text("MAIN/panelOP/volume/texto"));
		// Nine steps from 80 would reach -10; the value stops at 0%, and AudioListener.volume
		// follows.
		for (int i = 0; i < 9; i++) g.Click("MAIN/panelOP/menosvolume");
		Assert.Equal("0%", g.Text("MAIN/panelOP/volume/texto"));
		Assert.Equal(0, AudioListener.volume);
		// Eleven steps from 0 would reach 110 but stop at 100%, volume 1.
		for (int i = 0; i < 11; i++) g.Click("MAIN/panelOP/masvolume");
		Assert.Equal("100%", g.Text("MAIN/panelOP/volume/texto"));
		Assert.Equal(1, AudioListener.volume);

		g.Click("MAIN/panelOP/reset");
		// Cancel in the shared dialog leaves the score at 500.
		g.Click("MAIN/faltanCoins/cancel");
		Assert.Equal(500, PlayerPrefs.GetInt("1ScoreS1"));
		g.Click("MAIN/panelOP/reset");
		g.Click("MAIN/faltanCoins/ok");
		// OK zeroes scores, stars and the cut-scene flag, and closes the dialog.
		Assert.Equal(new[] { 0, 0, 0 }, new[] { PlayerPrefs.GetInt("1ScoreS1"), PlayerPrefs.GetInt("1EstrellasS1"), PlayerPrefs.GetInt("1VIDEO1MOSTRADO") });
		Assert.False(Shown(g, "MAIN/faltanCoins"));
	}

	[Fact]
	public void M5_ALikeByASignedInPlayerEarnsItsCoinsOnce()
	{
		Game g = Menu(New());
		Click(g, "MAIN/fb");	// signed in: 5000
		g.Command("like");	// the player likes the page that opens
		// btn_2 opens the about panel. Its first bar opens the liked page and pays 1000: 5000 +
		// 1000 = 6000.
		Click(g, "MAIN/btn_2");
		Click(g, "aboutMC/aboutAux/botones/p1/barraMC");
		Assert.Equal(Santa, Engine.OpenedUrls[0]);
		Assert.Equal(6000, PlayerPrefs.GetInt("COINS"));
		Assert.Equal("Done", g.Text("aboutMC/aboutAux/botones/p1/coinsMC/texto"));

		Click(g, "aboutMC/aboutAux/botones/botonBack");
		// After a restart the bar still reads Done; clicking it again pays nothing and opens no
		// second URL.
		Menu(g);
		Click(g, "MAIN/btn_2");
		Assert.Equal("Done", g.Text("aboutMC/aboutAux/botones/p1/coinsMC/texto"));
		Click(g, "aboutMC/aboutAux/botones/p1/barraMC");
		Assert.Equal(6000, PlayerPrefs.GetInt("COINS"));
		Assert.Single(Engine.OpenedUrls);
	}

	[Fact]
	public void M6_RankingSaysToSignInElseShowsTheScoresBestFirst()
	{
		Game g = Menu(New());
		// btn_3 opens the ranking; signed out, the first row asks the player to sign in.
		Click(g, "MAIN/btn_3");
		Assert.Equal(Textos.SIN_FACEBOOKA, g.Text("MAIN/scoreList/U1/nombreUsuario/texto"));
		Click(g, "MAIN/btn_b");

		// Scores added to FB's test data before signing in; the ranking sorts them highest first
		// and leaves row 3 blank.
		FB.testAgregaPuntaje("Ana", 700);
		FB.testAgregaPuntaje("Bob", 1200);
		Click(g, "MAIN/fb");
		Click(g, "MAIN/btn_3");
		// Place, name and score of row i.
		string[] Row(int i) { string u = "MAIN/scoreList/U" + i + "/"; return new[] { g.Text(u + "lugar/texto"), g.Text(u + "nombreUsuario/texto"), g.Text(u + "score/texto") }; }
		Assert.Equal(new[] { "1", "Bob", "1200" }, Row(1));
		Assert.Equal(new[] { "2", "Ana", "700" }, Row(2));
		Assert.Equal(new[] { "", "", "" }, Row(3));
	}

	[Fact]
	public void M7_DraggingBrowses_AnUpgradeAddsUp_AndAGuitarIsBoughtOnceThenEquipped()
	{
		Game g = New();
		PlayerPrefs.SetInt("COINS", 5000);
		// shop2item0 is guitar 0.
		PlayerPrefs.SetString("shop2item0", "COMPRADO");	// as the intro leaves it
		Menu(g);
		ToStore(g);
		g.Drag("MAIN/laStore/items", -20, 10);	// to the far end of the upgrades
		g.Wait(1);
		// The last upgrade costs 1500, so the coins fall from 5000 to 3500 and pedal2 reads 3.
		Assert.Equal(Textos.consumibles[11, 0], g.Text("MAIN/laStore/nombreItem/texto"));
		Assert.Equal("1500", g.Text("MAIN/laStore/precioItem/texto"));
		g.Click("MAIN/buyItem");
		Assert.Equal(3500, PlayerPrefs.GetInt("COINS"));
		Assert.Equal(3, PlayerPrefs.GetInt("pedal2"));
		Assert.Equal("3500", g.Text(Coins));

		// cat2 is the guitars list; items/itemN holds entry N - 1.
		g.Click("MAIN/laStore/cat2");
		Click(g, "MAIN/laStore/items/item2", 2);	// a tap brings guitar 1 to the middle
		Assert.Equal(Textos.guitarras[1, 0], g.Text("MAIN/laStore/nombreItem/texto"));
		g.Click("MAIN/buyItem");
		// Guitar 1 costs 3500 - 1500 = 2000 and is equipped on purchase.
		Assert.Equal(1500, PlayerPrefs.GetInt("COINS"));
		Assert.Equal(1, PlayerPrefs.GetInt("guitarraEquipada"));

		Click(g, "MAIN/laStore/items/item1", 2);
		g.Click("MAIN/buyItem");	// guitar 0, owned from the start: equipped
		Assert.Equal(0, staticVars.guitarraEquipada);
		// Back on the owned guitar 1 the button reads EQUIP, and equipping costs nothing.
		Click(g, "MAIN/laStore/items/item2", 2);
		Assert.Equal(Textos.EQUIP, g.Text("MAIN/buyItem/texto"));
		g.Click("MAIN/buyItem");
		Assert.Equal(1, staticVars.guitarraEquipada);
		Assert.Equal(1500, PlayerPrefs.GetInt("COINS"));
	}

	[Fact]
	public void M7_NotEnoughCoins_OffersTheSmallestPackThatCovers_AndARefusedPurchaseFailsWithCoinsUnchanged()
	{
		Game g = New();
		PlayerPrefs.SetInt("COINS", 3000);
		Menu(g);
		ToStore(g);
		g.Click("MAIN/laStore/cat2");
		Click(g, "MAIN/laStore/items/item14", 3);	// 100000 coins
		g.Click("MAIN/buyItem");
		Assert.Equal(Textos.NOT_ENOUGHT_COINS, g.Text("MAIN/faltanCoins/tituloItem/texto"));
		// The shortfall is 100000 - 3000 = 97000, and 170000 is the smallest pack that covers it.
		Assert.Equal("You need 97000 more coins. Get 170000 coins for US$9.99?", g.Text("MAIN/faltanCoins/descripcionItem/texto"));

		g.Click("MAIN/faltanCoins/ok");	// the billing stand-in refuses
		Assert.Equal(Textos.APP_FAIL_TITLE, g.Text("MAIN/faltanCoins/tituloItem/texto"));
		// The failure title replaces the offer, and nothing is paid or bought; item14 maps to
		// shop2item13.
		Assert.True(Shown(g, "MAIN/faltanCoins/ok"));
		Assert.Equal(3000, PlayerPrefs.GetInt("COINS"));
		Assert.NotEqual("COMPRADO", PlayerPrefs.GetString("shop2item13"));
	}

	[Fact]
	public void M7_TheFreeCoinsItemOpensTheOffersAndCountsTheirPointsOnce()
	{
		Game g = Menu(New());
		ToStore(g);
		// item1 of cat5 is the free coins item.
		g.Click("MAIN/laStore/cat5");
		Click(g, "MAIN/laStore/items/item1", 2);
		// 500 offer points are granted; two clicks still give 500, so they count once.
		TapjoyPlugin.testDarPuntos(500);
		g.Click("MAIN/buyItem");
		g.Click("MAIN/buyItem");
		Assert.Equal(500, PlayerPrefs.GetInt("COINS"));
		Assert.Equal("500", g.Text(Coins));
	}

	[Fact]
	public void M8_ConnectEarns5000Once_ThenInvitingEarns1000Once()
	{
		Game g = Menu(New());
		// Makes the Facebook sign-in refuse: no coins, and the label still offers connecting.
		FB.testRechaza = true;
		Click(g, "MAIN/fb");
		Assert.Equal(0, PlayerPrefs.GetInt("COINS"));
		Assert.Equal(Textos.CONNECT_AND_EARN, g.Text("MAIN/fb/conectate/texto"));

		FB.testRechaza = false;
		Click(g, "MAIN/fb");
		Assert.Equal("5000", g.Text(Coins));
		Assert.Equal(Textos.INVITE_YOUR_FRIENDS_AND_EARN, g.Text("MAIN/fb/conectate/texto"));
		// Two invites pay 1000 once (6000), and both invitations are sent.
		Click(g, "MAIN/fb");
		Click(g, "MAIN/fb");
		Assert.Equal("6000", g.Text(Coins));
		Assert.Equal(Textos.INVITE_YOUR_FRIENDS, g.Text("MAIN/fb/conectate/texto"));
		Assert.Equal(2, FB.invitaciones.Count);
	}

	// the coins a blank song (S6, easy) pays
	static int SongCoins(bool xperia)
	{
		Game g = New();
		// With activaXperia set, the same song pays double, as M9 checks.
		if (xperia) PlayerPrefs.SetInt("activaXperia", 1);
		staticVars.numCancion = 6;
		staticVars.dificultad = 1;
		Textos.en();	// as the menu does
		// Starts the song level directly, without the menu.
		g.Start("GuitarraControl");
		g.Wait(9);
		Assert.NotNull(g.Find("_YOUROCK"));
		// No coins were seeded, so COINS is what the song paid.
		return PlayerPrefs.GetInt("COINS");
	}

	[Fact]
	public void M9_XperiaOnly_GivesOutfit3AndDoubleCoins()
	{
		// the Xperia build: the start with --xperia shows its splash
		string archivo = Path.GetTempFileName();
		TextWriter consola = Console.Out;
		Console.SetOut(TextWriter.Null);
		// Program.Main reads commands from the console: stdin gives "wait 1", stdout is silenced,
		// and the temp prefs file is deleted afterwards.
		Console.SetIn(new StringReader("wait 1"));
		Program.Main(new[] { "--prefs", archivo, "--xperia" });
		Console.SetOut(consola);
		File.Delete(archivo);
		Assert.Equal("obsadexZennetroXperia", Engine.Playing(Engine.Existing("splash").animation));

		Game g = Menu(New());
		// Without XPERIA, newsf opens no dialog and activaXperia stays 0.
		Click(g, "MAIN/newsf");
		Assert.False(Shown(g, "MAIN/faltanCoins"));
		Assert.Equal(0, PlayerPrefs.GetInt("activaXperia"));

		g = New();
		// With XPERIA on, newsf shows the Xperia dialog, and its OK leads to outfit 3, owned and
		// free to equip.
		staticVars.XPERIA = true;
		Menu(g);
		Click(g, "MAIN/newsf");
		Assert.Equal(Textos.XPERIATITLE, g.Text("MAIN/faltanCoins/tituloItem/texto"));
		Click(g, "MAIN/faltanCoins/ok");	// to the outfits, on outfit 3, owned
		Assert.Equal(Textos.trajes[3, 0], g.Text("MAIN/laStore/nombreItem/texto"));
		Assert.Equal(Textos.EQUIP, g.Text("MAIN/buyItem/texto"));
		g.Click("MAIN/buyItem");
		Assert.Equal(3, PlayerPrefs.GetInt("traje"));
		Assert.Equal(0, PlayerPrefs.GetInt("COINS"));

		Assert.Equal(2 * SongCoins(false), SongCoins(true));
	}

	[Fact]
	public void M10_EscapeAsksToQuit_CancelStays_OKQuits()
	{
		Game g = Menu(New());
		// Escape opens the shared dialog with the exit title; cancel closes it without quitting,
		// and OK sets Quitted.
		g.Press(KeyCode.Escape);
		Assert.Equal(Textos.EXIT_TITLE, g.Text("MAIN/faltanCoins/tituloItem/texto"));
		g.Click("MAIN/faltanCoins/cancel");
		Assert.False(Shown(g, "MAIN/faltanCoins"));
		Assert.False(g.Quitted);
		g.Press(KeyCode.Escape);
		g.Click("MAIN/faltanCoins/ok");
		Assert.True(g.Quitted);
	}

	[Fact]
	public void M11_ACutSceneStopsAtFrame240AndTheMenuMusicComesBack()
	{
		Game g = Menu(New());
		ToMap(g, "MAIN/btn_5");
		// The menu music loop, silent while cut-scene 1 plays.
		AudioSource loop = Engine.Existing("LOOP MAIN MENU").GetComponent<AudioSource>();
		Assert.NotNull(g.Find("cutScene1"));
		Assert.False(loop.isPlaying);
		// After 8 the cut-scene, which stops at frame 240, is removed, and the loop plays again.
		g.Wait(8);
		Assert.Null(g.Find("cutScene1"));
		Assert.True(loop.isPlaying);
	}
}
