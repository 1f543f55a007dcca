/*
 * When any collider enters the trigger, this shows myObject and the gr1 or uk1 object, hides sos1,
 * and disables the player, cube1 and thavmastiko.
 */
using UnityEngine;

public class ontriggeropen : MonoBehaviour {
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
		myObject.SetActive(true);
		sos1.SetActive(false);
		if(LOADSCENE.gr==1)
			gr1.SetActive(true);
		else
			uk1.SetActive(true);
		
		
		// Unparenting first keeps the camera active when player1, its former parent, is
		// deactivated.
		camer.transform.parent=null;
		player1.SetActive(false);
		cube1.SetActive(false);
		thavmastiko.SetActive(false);
		
		
		
		

	}
}
