using UnityEngine;

public partial class S2 {
	// notas es de tipo float[,] me devuelve el file[i,j] donde i es de 0 a 599 y j de 0 a 7.
	public float[,] notas = new float[600, 8];
	/// <summary>
	/// One entry per notas row; both hold 600, starting at zero.
	/// </summary>
	public float[] largoStar = new float[600];
	
	
	public S2() {
		
		
		
		
		
	}
	
}
