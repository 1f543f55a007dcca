/*
 * A click on a correct answer plays applause on the object tagged onom, adds one to the static
 * numsosto, shows it as N/22 and hides the questions. CONTINUEBUTTON reads this count to open
 * stages at 2 and 14. At 22 the end screen and frwor appear, and the overlay objects are hidden.
 */
using UnityEngine;
using UnityEngine.UI;
public class onmouseclicksosto : MonoBehaviour {
	public GameObject frwor;
	public GameObject sosto;
	
	public GameObject telos;
	public GameObject olo;
	public GameObject contin;
	public GameObject questions;
	public GameObject audienc;
	
	public string onom;
	public Text numsosto1;
	[System.NonSerialized]
	public static int numsosto=0;
	
	void  Start (){
		numsosto=0;
	}
	
	void  Update (){
		
	}
	
	void  OnMouseDown (){
		
		olo.SetActive(true);
		sosto.SetActive(true);
		contin.SetActive(true);
		
		GameObject.FindWithTag(onom).GetComponent<Animation>().Play("applause");
		
		numsosto+=1;
		numsosto1.text=numsosto.ToString()+"/22";
		
		questions.SetActive(false);
		
		
		if(numsosto==22){
			telos.SetActive(true);
			frwor.SetActive(true);
			
			Time.timeScale=1;
		
			olo.SetActive(false);
			sosto.SetActive(false);
			contin.SetActive(false);
		}
	}
}
