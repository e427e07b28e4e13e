/*
 * Builds the objects and their components, runs Start and Update once through Frame, then sends
 * OnMouseDown to each named object in argument order.
 */
using UnityEngine;

// The host: builds the Home scene, runs a frame and clicks the objects named in args.
public static class Example
{
	public static void Main(string[] args)
	{
		// Tests call Main again and again, so the static object list is emptied first.
		GameObject.all.Clear();
		var camera = new GameObject("Main Camera");
		camera.AddComponent<Camera>();
		camera.AddComponent<SetResolution>();
		new GameObject("Config").AddComponent<MyBehaviour>();
		new GameObject("Rate").AddComponent<Rate>().RateApp = new GameObject("RateApp");
		var rateButton = new GameObject("RateButton");
		rateButton.AddComponent<Load>().enabled = false;
		rateButton.AddComponent<MyBehaviourMore>().enabled = false;
		foreach (var name in new[] { "ReviewButton", "Back", "BackL", "LeoButton", "BesButton", "888Button", "JackButton", "Exit" })
			new GameObject(name).AddComponent<Onmouse>();
		GameObject.Frame();
		Debug.Log("Camera aspect " + camera.GetComponent<Camera>().aspect);
		foreach (var name in args)
			GameObject.Find(name)?.SendMessage("OnMouseDown");
	}
}
