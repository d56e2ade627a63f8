/*
 * Holds two float tables with 600 rows each, all zero until filled.
 */
using System.Xml.Serialization;

public partial class S11 {
	/// <summary>
	/// Each of the 600 rows holds eight values.
	/// </summary>
	public float[,] notas=new float[600,8];
	public float[] largoStar=new float[600];
	public S11() {
	}
}
