/*
 * Declares four named states in the hilos namespace, with no explicit values.
 */
namespace hilos
{
	public enum hiloEstado
	{
		Corriendo
		,Pause
		,Cancelada
		,Terminada 
	};
}
