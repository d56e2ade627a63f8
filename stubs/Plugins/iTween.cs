// Stand-in for the iTween tweening library: MoveTo and RotateTo over game time, then the "oncomplete" message.
using System.Collections;
using UnityEngine;

// One tween: a component added to the object it moves, which goes when the tween ends.
public class iTween : MonoBehaviour
{
	// Keys: "position" (Vector3, world) or "rotation" (Vector3, Euler angles), "delay" and "time" (seconds),
	// "easetype" ("linear", "easeOutSine", "easeInOutSine"), "name", "oncomplete" (method name)
	// and "oncompletetarget" (GameObject; the moved object when missing).
	public static void MoveTo(GameObject target, Hashtable args)
	{
		empieza(target, args, false);
	}

	public static void RotateTo(GameObject target, Hashtable args)
	{
		empieza(target, args, true);
	}

	private static void empieza(GameObject target, Hashtable args, bool rota)
	{
		if (target == null)
			return;
		iTween tween = target.AddComponent<iTween>();
		tween.rota = rota;
		tween.espera = args.Contains("delay") ? aFloat(args["delay"]) : 0f;
		tween.duracion = args.Contains("time") ? aFloat(args["time"]) : 1f;
		tween.curva = args.Contains("easetype") ? (string)args["easetype"] : "linear";
		tween.alTerminar = args.Contains("oncomplete") ? (string)args["oncomplete"] : null;
		tween.destinoMensaje = args.Contains("oncompletetarget") ? (GameObject)args["oncompletetarget"] : target;
		string clave = rota ? "rotation" : "position";
		tween.conDestino = args.Contains(clave);
		if (tween.conDestino)
			tween.destino = (Vector3)args[clave];
	}

	private static float aFloat(object valor)
	{
		return System.Convert.ToSingle(valor);
	}

	private bool rota;
	private float espera;
	private float duracion;
	private string curva;
	private string alTerminar;
	private GameObject destinoMensaje;
	private bool conDestino;
	private Vector3 destino;
	private Vector3 inicio;
	private bool empezado;
	private float transcurrido;
	private bool terminado;

	void Update()
	{
		if (terminado)
			return;
		if (espera > 0f)
		{
			espera -= Time.deltaTime;
			if (espera > 0f)
				return;
		}
		if (!empezado)
		{
			empezado = true;
			inicio = rota ? transform.rotation.eulerAngles : transform.position;
		}
		transcurrido += Time.deltaTime;
		float t = duracion > 0f ? transcurrido / duracion : 1f;
		if (t > 1f)
			t = 1f;
		aplica(suaviza(t));
		if (t >= 1f)
			termina();
	}

	private void aplica(float t)
	{
		if (!conDestino)
			return;
		if (rota)
		{
			transform.rotation = Quaternion.Euler(angulo(inicio.x, destino.x, t), angulo(inicio.y, destino.y, t), angulo(inicio.z, destino.z, t));
		}
		else
		{
			transform.position = new Vector3(inicio.x + (destino.x - inicio.x) * t, inicio.y + (destino.y - inicio.y) * t, inicio.z + (destino.z - inicio.z) * t);
		}
	}

	private void termina()
	{
		terminado = true;
		Destroy(this);
		if (!string.IsNullOrEmpty(alTerminar) && destinoMensaje != null)
			destinoMensaje.SendMessage(alTerminar);
	}

	// The shorter way round from a to b.
	private static float angulo(float a, float b, float t)
	{
		float d = ((b - a) % 360f + 540f) % 360f - 180f;
		return a + d * t;
	}

	private float suaviza(float t)
	{
		switch (curva)
		{
			case "easeOutSine":
				return Mathf.Sin(t * Mathf.PI / 2f);
			case "easeInOutSine":
				return -0.5f * (Mathf.Cos(Mathf.PI * t) - 1f);
			default:
				return t;
		}
	}
}
