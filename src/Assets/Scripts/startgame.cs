/*
 * LOAD1 only deactivates the frwor object.
 */
using UnityEngine;

public class startgame : MonoBehaviour {
public GameObject frwor;

void  Start (){
	
	}
	
	void  Update (){
	
	}
	
	public virtual void  LOAD1 (){
		frwor.SetActive(false);
	}
}
