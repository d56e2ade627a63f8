using System;
using System.IO;
using Facebook;
using UnityEngine;
using Xunit;

// The services: obsadexFacebook over the Facebook stand-in, the billing listener, the iOS view bridge SydeRix.
public class ServiceTests
{
	const string santaUrl = "https://www.facebook.com/page-example-1";	// the about panel's first page (UniSwfControl.santaUrl)

	static int Coins { get { return PlayerPrefs.GetInt("COINS"); } }

	[Fact]
	public void SignedInTheFacebookHelperPaysOnceRanksSharesAndChecksLikes()
	{
		var g = new Example.Game(null, TextWriter.Null);
		// The scores are seeded before init, so the ranking has these two players plus the
		// signed-in one.
		FB.testAgregaPuntaje("Ana", 300);
		FB.testAgregaPuntaje("Bo", 900);
		obsadexFacebook fb = obsadexFacebook.Instance;
		fb.init();

		fb.login();
		Assert.Equal(2, PlayerPrefs.GetInt("facebook"));
		Assert.Equal(5000, Coins);
		Assert.True(fb.recargar);
		// The second login and the second invite pay nothing: 5000 + 1000 = 6000.
		fb.login();
		fb.inviteFriends();
		fb.inviteFriends();
		Assert.Equal(6000, Coins);	// 5000 and 1000, once each

		fb.StartCoroutine(fb.scoreSubmit(500));
		// One frame lets the submit coroutine finish before the scores are read.
		g.Frames(1);
		fb.getScores();
		Assert.True(fb.devuelto);
		// The player's 500 ranks between 900 and 300, and the rows past the three entries are
		// empty strings.
		Assert.Equal(new[] { "Bo", "900", "1" }, new[] { fb.rankingData[0, 0], fb.rankingData[0, 1], fb.rankingData[0, 2] });
		Assert.Equal(new[] { FB.nombreJugador, "500", "2" }, new[] { fb.rankingData[1, 0], fb.rankingData[1, 1], fb.rankingData[1, 2] });
		Assert.Equal("Ana", fb.rankingData[2, 0]);
		Assert.Equal("", fb.rankingData[3, 0]);

		fb.StartCoroutine(fb.shareScore(1234, 200, "Song 1"));
		g.Frames(1);
		Assert.Equal(2, fb.compartido);
		// A successful share sets compartido to 2 (a refused one sets 1) and pays 200: 6000 + 200
		// = 6200.
		Assert.Equal(6200, Coins);

		// the first ask: not liked yet, so the menu is to open the page; back, not liked: failed
		fb.StartCoroutine(fb.shareLike(santaUrl, true));
		Assert.Equal(3, fb.peticionLike1);
		g.Frames(1);
		Assert.Equal(4, fb.peticionLike1);
		fb.StartCoroutine(fb.shareLike(santaUrl, false));
		g.Frames(1);
		Assert.Equal(2, fb.peticionLike1);
		// liked: 1000 coins once
		FB.jugadorDaLike(santaUrl);
		// Two checks while liked pay 1000 only once: 6200 + 1000 = 7200.
		for (int i = 0; i < 2; i++) {
			fb.StartCoroutine(fb.shareLike(santaUrl, false));
			g.Frames(1);
			Assert.Equal(1, fb.peticionLike1);
		}
		Assert.Equal(7200, Coins);
		Assert.Equal(1, PlayerPrefs.GetInt("enviaLike" + santaUrl));
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void RefusedTheFacebookHelperPaysNothingAndSaysSo()
	{
		var g = new Example.Game(null, TextWriter.Null);
		FB.testRechaza = true;
		FB.jugadorDaLike(santaUrl);
		obsadexFacebook fb = obsadexFacebook.Instance;
		fb.init();

		fb.login();
		// A refused login stores no "facebook" key.
		Assert.False(PlayerPrefs.HasKey("facebook"));
		Assert.False(fb.recargar);
		fb.getScores();
		Assert.True(fb.nologeado);
		Assert.False(fb.devuelto);
		fb.StartCoroutine(fb.shareScore(1234, 200, "Song 1"));
		fb.StartCoroutine(fb.shareLike(santaUrl, true));
		g.Frames(1);
		Assert.Equal(1, fb.compartido);
		Assert.Equal(2, fb.peticionLike1);
		Assert.Equal(0, Coins);
		Assert.Empty(Engine.Errors);
	}

	[Fact]
	public void TheBillingListenerHearsARefusedAndADonePurchase()
	{
		var g = new Example.Game(null, TextWriter.Null);
		PlayerPrefs.SetInt("COINS", 100);
		// tipoIAP is -1 when idle, -2 after a refused purchase and -3 after a done one.
		Assert.Equal(-1, IABAndroidEventListener.tipoIAP);	// idle, as the menu reads it each frame

		IABAndroid.purchaseProduct("com.meldevo.santarockstar.inapp.coinspack1");
		Assert.Equal(-2, IABAndroidEventListener.tipoIAP);
		Assert.Equal(100, Coins);

		IABAndroid.testPermite = true;
		// The listener does not reset tipoIAP itself.
		IABAndroidEventListener.tipoIAP = -1;	// as the menu puts it back
		IABAndroid.purchaseProduct("com.meldevo.santarockstar.inapp.coinspack2");
		Assert.Equal(-3, IABAndroidEventListener.tipoIAP);
		// coinspack2 adds 25000: 100 + 25000 = 25100.
		Assert.Equal(25100, Coins);

		IABAndroidEventListener.tipoIAP = -1;
		IABAndroid.purchaseProduct("com.meldevo.santarockstar.inapp.worldmoon");
		Assert.Equal(-3, IABAndroidEventListener.tipoIAP);
		Assert.Equal("COMPRADO", PlayerPrefs.GetString("shop4item0"));
		// The world pack marks shop4item0 as bought and adds no coins.
		Assert.Equal(25100, Coins);
	}

	[Fact]
	public void SydeRixRaisesItsEventsAndReachesNativeCodeOnlyOnAnIPhone()
	{
		var g = new Example.Game(null, TextWriter.Null);
		string raised = "";
		SydeRix.EventZennetroViewWillAppear += () => raised += "willAppear ";
		SydeRix.EventZennetroViewWillDisappear += () => raised += "willDisappear ";
		SydeRix.EventZennetroViewDidDisappear += () => raised += "didDisappear";

		// off an iPhone: create, show and destroy run, and the view's callbacks (sent by name, as native code sends them)
		GameObject o = new GameObject("SydeRix");
		o.AddComponent<SydeRix>();
		SydeRix.Show();
		o.SendMessage("ZennetroViewWillAppear");
		o.SendMessage("ZennetroViewWillDisappear");
		o.SendMessage("ZennetroViewDidDisappear");
		UnityEngine.Object.Destroy(o);
		// Destroy takes effect at the end of a frame, so one frame passes before the checks.
		g.Frames(1);
		Assert.Equal("willAppear willDisappear didDisappear", raised);
		Assert.Empty(Engine.Errors);

		// on an iPhone it calls the native view (not here)
		Engine.Platform = RuntimePlatform.IPhonePlayer;
		// The native library is absent here, so this exception shows that the native path was
		// taken.
		Assert.Throws<DllNotFoundException>(() => SydeRix.Show());
	}
}
