/*
 * This does the same as ontriggeropen, and it also hides prmes and prmes2 when any collider
 * enters. It shows myObject and the language object, hides sos1, and turns off the player, cube1
 * and thavmastiko.
 */
using UnityEngine;

public class ontriggeropen2 : MonoBehaviour {
	public GameObject prmes;
	public GameObject prmes2;
	
	public GameObject sos1;
	
	public GameObject gr1;
	public GameObject uk1;
	
	public GameObject myObject;

	
	public GameObject player1;
	public GameObject camer;
	public GameObject cube1;
	public GameObject thavmastiko;
	
	void  Start (){
		
	}
	
	void  Update (){
		
	}
	
	void  OnTriggerEnter (Collider other){
		
		prmes.SetActive(false);
		prmes2.SetActive(false);
		
		sos1.SetActive(false);
		myObject.SetActive(true);
		
		if(LOADSCENE.gr==1)
			gr1.SetActive(true);
		else
			uk1.SetActive(true);
		
		
		// The camera is detached before player1 is disabled, so it does not go inactive along with
		// its parent.
		camer.transform.parent=null;
		player1.SetActive(false);
		cube1.SetActive(false);
		thavmastiko.SetActive(false);
		

	}
}
