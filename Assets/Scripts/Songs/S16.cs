using UnityEngine;

public partial class S16
{
	/// <summary>
	/// Fixed at 600 rows; indexing beyond 599 throws.
	/// </summary>
	public float[,] notas = new float[600, 8]; // [ cantidad, columnas ] // DATOS DE CLASE
	/// <summary>
	/// Sized to match the 600 rows of notas.
	/// </summary>
	public float[] largoStar = new float[600]; // [ cantidad ] // DATOS DE CLASE
}
