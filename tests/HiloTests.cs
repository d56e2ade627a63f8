/*
 * Checks that a hilo wrapping an iterator yields its values while playing, yields null without
 * advancing while paused, and stays finished after Stop.
 */
using System.Collections;
using hilos;
using Xunit;

public class HiloTests
{
	static IEnumerator Cuenta()
	{
		yield return 1;
		yield return 2;
		yield return 3;
	}

	[Fact]
	public void HiloRunsPausesResumesAndStops()
	{
		hilo hilo = new hilo(Cuenta());
		Assert.True(hilo.MoveNext());
		Assert.Equal(1, hilo.Current);

		hilo.Pause();
		Assert.True(hilo.MoveNext());
		Assert.Null(hilo.Current);
		Assert.Equal(hiloEstado.Pause, hilo.Estado);

		hilo.Play();
		Assert.True(hilo.MoveNext());
		Assert.Equal(2, hilo.Current);

		hilo.Stop();
		Assert.False(hilo.MoveNext());
		Assert.Equal(hiloEstado.Terminada, hilo.Estado);
		// Play after Stop cannot revive it.
		hilo.Play();
		Assert.Equal(hiloEstado.Terminada, hilo.Estado);
	}
}
