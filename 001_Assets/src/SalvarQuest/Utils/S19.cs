public partial class S19
{
	//--------SONG INFO GLOabals------------
	public float [,] notas = new float[600,8];
	public float [] largoStar = new float[600];
	
	public S19 ()
	{

	}
}
