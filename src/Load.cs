using UnityEngine;

public class Load : MonoBehaviour {

	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
	}

	void OnMouseDown()
	{
        // Stays inert until the fetched code is exactly "102"; null until then.
        if (MyBehaviour.code == "102")
        {
            Application.OpenURL(""+ MyBehaviourMore.url);
        }
    }
    

}
