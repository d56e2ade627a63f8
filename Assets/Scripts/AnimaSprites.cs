using UnityEngine;

//anima una hoja de sprites: texturas prefijo + 1 .. prefijo + cuadros sobre el material del objeto
public class AnimaSprites : MonoBehaviour {
	//avanza los cuadros mientras es true
	public bool Play;
	//al pasar el ultimo cuadro vuelve al primero; sin Loop se detiene en "stop" o al final
	public bool Loop;
	//cuadro en el que se detiene y queda (0: sin cuadro de parada, queda en el primero)
	public int stop;
	//cuadro actual (1 a cuadros)
	public int cF = 1;
	//1 cuando empezo la pasada actual; 0: la proxima vez que se juegue empieza una pasada desde cF
	public int entrado;
	//nombre de las texturas de la hoja
	public string prefijo;

	private int cuadros = 28;
	private float cuadrosPorSegundo = 30f;
	private float acumulado;
	private Texture[] texturas;
	private int cuadroMostrado = -1;

	//cambia de hoja (otro prefijo) y muestra el cuadro actual con ella
	public void cambiaSprites(){
		// One slot per frame number, so slot 0 stays unused. Dropping the old cache is what makes
		// the textures of the new prefix load.
		texturas = new Texture[cuadros + 1];
		// -1 forces muestra to redraw even when cF has not changed.
		cuadroMostrado = -1;
		muestra();
	}

	void Update(){
		if(!Play){
			entrado = 0;
			acumulado = 0;
			cF = stop > 0 ? stop : 1;
			muestra();
			return;
		}
		if(entrado == 0){
			entrado = 1;
			acumulado = 0;
			if(cF < 1 || cF > cuadros || (!Loop && stop > 0 && cF >= stop))
				cF = 1;
			muestra();
			return;
		}
		acumulado += Time.deltaTime;
		float paso = 1f / cuadrosPorSegundo;
		// Catch-up loop. At 30 frames per second each step is 1/30 s, so a 0.1 s frame advances 3
		// frames. Play is rechecked because termina can stop it partway through.
		while(Play && acumulado >= paso){
			acumulado -= paso;
			avanza();
		}
		muestra();
	}

	private void avanza(){
		cF ++;
		if(!Loop && stop > 0 && cF >= stop){
			cF = stop;
			termina();
		}else if(cF > cuadros){
			if(Loop){
				cF = 1;
			}else{
				cF = 1;
				termina();
			}
		}
	}

	private void termina(){
		Play = false;
		entrado = 0;
		acumulado = 0;
	}

	private void muestra(){
		if(cF == cuadroMostrado || string.IsNullOrEmpty(prefijo))
			return;
		if(texturas == null)
			texturas = new Texture[cuadros + 1];
		int cuadro = Mathf.Clamp(cF, 1, cuadros);
		if(texturas[cuadro] == null)
			texturas[cuadro] = Resources.Load(prefijo + cuadro, typeof(Texture)) as Texture;
		Renderer r = renderer;
		if(r != null && texturas[cuadro] != null)
			r.material.mainTexture = texturas[cuadro];
		cuadroMostrado = cF;
	}
}
