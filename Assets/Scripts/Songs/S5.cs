using UnityEngine;

public partial class S5 {
	//ARRAY PARA NOTAS
	public float [,] notas = new float[600,8];
	/// <summary>
	/// largoStar has one slot for each of the 600 notas rows.
	/// </summary>
	public float[] largoStar = new float[600];
}
