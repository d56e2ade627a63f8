//toques en pantalla: carriles 0 a 3 y el poder estrella en 4
public static class touch {
	/// <summary>
	/// Index 4 is star power. solte must stay the same length for staticMenu.reiniciar.
	/// </summary>
	public static bool[] aprete = new bool[5];
	public static bool[] solte = new bool[5];
}
