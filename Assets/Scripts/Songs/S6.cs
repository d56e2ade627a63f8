// S6's charts are missing from the sources: blank charts, the end marker only (see README.md).
public class S6 {
	public float[,] notas = new float[600,8];
	public float[] largoStar = new float[600];

	/// <summary>
	/// Only notas[0,0] is written; every other slot keeps the default 0.
	/// </summary>
	public void easy() {
		notas[0,0] = -1;
	}

	public void normal() {
		notas[0,0] = -1;
	}

	public void hard() {
		notas[0,0] = -1;
	}
}
