/*
 * Checks the charts MissingArt.Chart gives: for each song 1 to 21 and each difficulty, notes run
 * forward in time in lanes 1 to 4 up to a -1 end marker, and one row of song 15 is pinned exactly.
 */
using Example;
using Xunit;

// the engine and the game keep static state: one test at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ChartTests
{
	[Fact]
	public void EverySongsThreeChartsHoldNotesUpToTheEndMarker()
	{
		for (int cancion = 1; cancion <= 21; cancion++) {
			foreach (string dificultad in new[] { "easy", "normal", "hard" }) {
				float[,] notas = MissingArt.Chart(cancion, dificultad);
				// Songs 6 and 13, and song 19 on normal, hold only the end marker.
				bool enBlanco = cancion == 6 || cancion == 13 || (cancion == 19 && dificultad == "normal");
				string cual = "S" + cancion + "." + dificultad;
				int i = 0;
				float antes = 0;
				// Column 0 is the note's time and column 1 its lane.
				while (notas[i, 0] != -1) {
					Assert.InRange(notas[i, 1], 1, 4);
					Assert.True(notas[i, 0] >= antes, cual + ": note " + i + " goes back in time");
					antes = notas[i, 0];
					i++;
				}
				if (enBlanco)
					Assert.True(i == 0, cual + " is blank: the end marker comes first");
				else
					Assert.True(i > 50, cual + " holds " + i + " notes");
			}
		}
	}

	[Fact]
	public void S15PutsEachNoteInItsRow()
	{
		float[,] notas = MissingArt.Chart(15, "easy");
		// Row 1 of song 15 easy: time 4.4, lane 3, and zero in its last three columns.
		Assert.Equal(new float[] { 4.4f, 3f, 0f, 0f, 0f }, new[] { notas[1, 0], notas[1, 1], notas[1, 2], notas[1, 3], notas[1, 4] });
	}
}
