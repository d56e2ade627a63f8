//la nota (index) y su linea (index2) que se matan, y si lo hizo el jugador
public class objetos {
	/// <summary>
	/// Set when the player removed the note, not the game.
	/// </summary>
	public bool porHumano;
	public int index;
	public int index2;
}
