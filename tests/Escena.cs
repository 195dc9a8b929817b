using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The scene and PlayerPrefs are static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty scene and empty PlayerPrefs, with the console captured.
public abstract class Escena : IDisposable
{
	readonly TextWriter consola = Console.Out;
	readonly StringWriter salida = new StringWriter();

	protected Escena()
	{
		SceneManager.LoadScene("Test");
		PlayerPrefs.DeleteAll();
		Console.SetOut(salida);
	}

	public void Dispose()
	{
		Console.SetOut(consola);
	}

	protected string Salida { get { return salida.ToString(); } }

	protected static GameObject Objeto(string name, string tag = "Untagged")
	{
		return new GameObject(name) { tag = tag };
	}

	protected static T Con<T>(string name, string tag = "Untagged") where T : Component, new()
	{
		return Objeto(name, tag).AddComponent<T>();
	}
}
