/*
 * Partial class holding two zero-filled float arrays, each with 600 rows.
 */
using UnityEngine;

public partial class S18 {
	
	/// <summary>
	/// Each of the 600 rows has 8 columns.
	/// </summary>
	public float[,] notas = new float[600, 8];
	public float[] largoStar = new float[600];
	
	public S18()
	{
	}
}
