public partial class S19
{
	//--------SONG INFO GLOabals------------
	public float [,] notas = new float[600,8];
	/// <summary>
	/// Same 600-row limit as notas; a longer chart would not fit.
	/// </summary>
	public float [] largoStar = new float[600];
	
	public S19 ()
	{

	}

	// the normal chart is missing from the sources: a blank chart, the end marker only
	public void normal ()
	{
		notas[0,0] = -1;
	}
}
