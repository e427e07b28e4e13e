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
        if (MyBehaviour.name == "102")
        {
            Application.OpenURL(""+ MyBehaviourMore.name);
        }
    }
    

}
