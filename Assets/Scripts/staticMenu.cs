using UnityEngine;

//controles y contadores del menu
public static class staticMenu {
	//teclas de los carriles y de la pausa
	public static KeyCode c1 = KeyCode.A;
	public static KeyCode c2 = KeyCode.S;
	public static KeyCode c3 = KeyCode.D;
	public static KeyCode c4 = KeyCode.F;
	public static KeyCode c5 = KeyCode.G;
	public static KeyCode rpause = KeyCode.Escape;
	//botones del joystick
	public static string jc1 = "joystick button 0";
	public static string jc2 = "joystick button 1";
	public static string jc3 = "joystick button 2";
	public static string jc4 = "joystick button 3";
	public static string jc5 = "joystick button 4";
	public static string jrpause = "joystick button 7";

	public static int currentCancion = 1;
	public static int currentStage = 1;
	public static int maxStage = 1;
	public static int tip = 1;
	public static string ir = string.Empty;
	public static string tipoPlay = "play";
	public static bool isDemo = false;

	/// <summary>
	/// A null or empty name counts as not pressed and never reaches Input.
	/// </summary>
	public static bool getjoyDown(string boton){
		if(string.IsNullOrEmpty(boton))
			return false;
		return Input.GetKeyDown(boton);
	}

	public static bool getjoyUp(string boton){
		if(string.IsNullOrEmpty(boton))
			return false;
		return Input.GetKeyUp(boton);
	}

	//al empezar una cancion no quedan toques de la anterior
	public static void reiniciar(){
		// Both arrays are cleared using aprete's length, so solte must be at least as long (both
		// hold 5).
		for(int i = 0; i < touch.aprete.Length; i++){
			touch.aprete[i] = false;
			touch.solte[i] = false;
		}
	}
}
