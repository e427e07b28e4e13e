using UnityEngine;

public class SetResolution : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Fixed 600:1024 portrait aspect (about 0.586), whatever the screen size.
		GetComponent<Camera>().aspect=600.0f/1024.0f;
	}

	// Update is called once per frame
	void Update () {
		GetComponent<Camera>().aspect=600.0f/1024.0f;
	}

}
