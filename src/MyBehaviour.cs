/*
 * Fetches a text code once at start into a static field read by other scripts; while it equals
 * "102", every frame enables Load and MyBehaviourMore on RateButton.
 */
using UnityEngine;
using UnityEngine.Networking;
using System.Collections;

class MyBehaviour : MonoBehaviour
{
    public static string code;
    void Start()
    {
        StartCoroutine(GetText());
    }

    IEnumerator GetText()
    {
        UnityWebRequest www = UnityWebRequest.Get("http://config.example/455.txt");
        yield return www.Send();

        if (www.isError)
        {
            Debug.Log(www.error);
        }
        else
        {
            // Stays null until this request succeeds, so Update enables nothing before then.
            code = www.downloadHandler.text;
        }
    }

    void Update()
    {
        if (code == "102")
        {
            GameObject.Find("RateButton").GetComponent<Load>().enabled = true;
            GameObject.Find("RateButton").GetComponent<MyBehaviourMore>().enabled = true;
        }

    }

}
