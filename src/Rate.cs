using UnityEngine;

public class Rate : MonoBehaviour {
    public GameObject RateApp;
    // Use this for initialization
    void Start()
	{
        if (MyBehaviour.code == "102")
            RateApp.SetActive(true);
        else
        {
            RateApp.SetActive(false);
        }
    }

	// Update is called once per frame
	void Update()
	{
        // Rechecked each frame because the code arrives asynchronously, usually after Start has
        // already seen null.
        if (MyBehaviour.code == "102")
            RateApp.SetActive(true);
        else
        {
            RateApp.SetActive(false);
        }
    }
}
