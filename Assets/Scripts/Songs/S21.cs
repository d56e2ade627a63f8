public partial class S21
{
    /// <summary>
    /// 600 rows of 8 floats, all zero until filled.
    /// </summary>
    public float[,] notas = new float[600, 8];
    /// <summary>
    /// One float per row, matching the 600 rows of notas.
    /// </summary>
    public float[] largoStar = new float[600];
}
