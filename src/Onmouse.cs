/*
 * Serves as one click handler shared by several buttons: OnMouseDown compares the clicked object's
 * name to fixed names and loads the matching scene or quits.
 */
using System.Collections.Generic;
using UnityEngine;

public class Onmouse : MonoBehaviour {

	// Use this for initialization
	int flag;
	void Start()
	{
		flag = 0;
	}

	// Update is called once per frame
	void Update()
	{
		if (flag == 0) {
			flag = 1;
		}
	}

	void OnMouseDown()
	{
		// Names must match exactly, including case; a name matching none of these does nothing.
		if (this.transform.name=="ReviewButton") {Application.LoadLevel("List");}
		if (this.transform.name=="Back") {Application.LoadLevel("Home");}
		if (this.transform.name=="BackL") {Application.LoadLevel("List");}
		if (this.transform.name=="LeoButton") {Application.LoadLevel("L");}
		if (this.transform.name=="BesButton"){Application.LoadLevel("B");}
		if (this.transform.name=="888Button"){Application.LoadLevel("E");}
		if (this.transform.name=="JackButton") {Application.LoadLevel("J");}
		if (this.transform.name=="Exit") {Application.Quit();}
	}
}
