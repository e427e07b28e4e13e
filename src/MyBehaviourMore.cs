/*
 * Fetches a URL as text once at start into a static field that Load opens on click; a failed
 * request is only logged and leaves url unset.
 */
using UnityEngine;
using UnityEngine.Networking;
using System.Collections;

class MyBehaviourMore : MonoBehaviour
{
    public static string url;
    void Start()
    {
        StartCoroutine(GetText());
    }

    IEnumerator GetText()
    {
        UnityWebRequest www = UnityWebRequest.Get("http://config.example/4551.txt");
        yield return www.Send();

        if (www.isError)
        {
            Debug.Log(www.error);
        }
        else
        {
            url = www.downloadHandler.text;
        }
    }

}
