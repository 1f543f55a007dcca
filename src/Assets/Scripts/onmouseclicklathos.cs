/*
 * A click on a wrong answer plays the celebration animation on the object tagged onom, adds one to
 * the static wrong count and displays it, and hides the questions. METAVASI runs in the same
 * click, so olo, lathos and contin are switched off again straight away and the end screen shows
 * "NO".
 */
using UnityEngine;
using UnityEngine.UI;
public class onmouseclicklathos : MonoBehaviour {
	[System.NonSerialized]
	public static int numlathos;
	public GameObject lathos;
	public GameObject telos;
	public GameObject olo;
	public GameObject contin;
	public GameObject questions;
	public GameObject audienc;
	public string onom;
	public Text numlathos1;
	public Text minima;	
	
	void  Start (){
		numlathos=0;
	}
	
	void  Update (){
		
	}
	
	void  OnMouseDown (){
		
		olo.SetActive(true);
		lathos.SetActive(true);
		contin.SetActive(true);
		
		GameObject.FindWithTag(onom).GetComponent<Animation>().Play("celebration");
		
		numlathos+=1;
		numlathos1.text=numlathos.ToString();
		Debug.Log(onom);
		
		questions.SetActive(false);
		
		METAVASI();
		
		
	}
	
	public virtual void  METAVASI (){
	
		telos.SetActive(true);
		
		// With timeScale at 0, time-driven updates stop until menu0 resets it.
		Time.timeScale=0;
		
		olo.SetActive(false);
		lathos.SetActive(false);
		contin.SetActive(false);
		
		minima.text="NO";
		
	}
}
