// The start: plays Unity's part for the scripts. It builds one scene, adds the scripts (Awake runs
// on AddComponent), sends Start, then reads standard input a line at a time: "frame" sends
// FixedUpdate and Update to every object, "OBJECT METHOD" sends METHOD to that object, as a UI
// button's click does. After each line it prints the scene.
using System;
using UnityEngine;
using UnityEngine.UI;

class Program
{
	static T Nuevo<T>(string name, string tag = "Untagged") where T : Component, new()
	{
		return new GameObject(name) { tag = tag }.AddComponent<T>();
	}

	static GameObject Prefab(string name)
	{
		var prefab = new GameObject(name) { tag = name };
		prefab.SetActive(false);
		return prefab;
	}

	static void Enviar(string methodName)
	{
		foreach (var go in UnityEngine.Object.FindObjectsOfType<GameObject>())
		{
			go.SendMessage(methodName);
		}
	}

	static void Mostrar()
	{
		foreach (var go in UnityEngine.Object.FindObjectsOfType<GameObject>())
		{
			string texto = go.GetComponent<Text>()?.text ?? go.GetComponent<TextMesh>()?.text;
			Console.WriteLine("  " + go.name + (texto != null ? ": " + texto : ""));
		}
	}

	static void Main(string[] args)
	{
		Nuevo<TextMesh>("Lable").text = args.Length > 0 ? args[0] : "0";
		Nuevo<Text>("Text_Wins");
		Nuevo<Text>("Text_Ligas");
		Nuevo<Text>("Text_coins", "Text_coins");
		new GameObject("Canvas") { tag = "Canvas" };
		Nuevo<AudioSource>("Sonidos").gameObject.AddComponent<sonidosLiga>();
		Nuevo<EasyGoogleMobileAds>("EasyGoogleMobileAds");
		Nuevo<Text>("Text_tiempoEntrePartidos");
		Nuevo<Text>("Text_adelantarTiempo");
		new GameObject("Button_TiempoSiguientePartido");
		Nuevo<Text>("Text_tiempoSiguienteBonus");
		new GameObject("popUpRateApp") { tag = "popUpRateApp" };
		var pelota = new GameObject("Pelota");
		var fasterFinger = new GameObject("FasterFinger");
		var botonBonus = Prefab("boton_bonus");
		var botonNextBonus = Prefab("boton_nextBonus");

		Nuevo<DB>("DB");
		Nuevo<logrosGooglePlay>("logrosGooglePlay");
		Nuevo<GooglePlayButtons>("GooglePlayButtons");
		Nuevo<IAPManager>("IAPManager");
		Nuevo<NoEstoyEnLiga>("NoEstoyEnLiga");
		Nuevo<adMobIntersticial>("adMobIntersticial");
		Nuevo<botones>("botones");
		Nuevo<puntuacion>("puntuacion");
		Nuevo<tiempoEntrePartidos>("tiempoEntrePartidos");
		var bonus = Nuevo<tiempoNextBonus>("tiempoNextBonus");
		bonus.boton_Bonus = botonBonus;
		bonus.boton_nextBonus = botonNextBonus;
		Nuevo<AnuncioMio>("AnuncioMio").fasterFinger = fasterFinger;
		Nuevo<FixPelotaFuera>("FixPelotaFuera").pelota = pelota;

		Enviar("Start");
		Mostrar();

		string linea;
		while ((linea = Console.ReadLine()) != null)
		{
			var partes = linea.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			var objeto = partes.Length == 2 ? GameObject.Find(partes[0]) : null;
			Console.WriteLine("> " + linea);
			if (partes.Length == 1 && partes[0] == "frame")
			{
				Enviar("FixedUpdate");
				Enviar("Update");
			}
			else if (objeto != null)
			{
				objeto.SendMessage(partes[1]);
			}
			else
			{
				Console.WriteLine("Use: frame, or OBJECT METHOD");
			}
			Mostrar();
		}
	}
}
