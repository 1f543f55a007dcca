/*
 * LOAD12 sets timeScale back to 1 before loading scene index 0, which undoes the freeze that
 * METAVASI applies.
 */
using UnityEngine;

public class menu0 : MonoBehaviour {
void  Start (){
	
	}
	
	void  Update (){
	
	}

	public virtual void  LOAD12 (){
	

Time.timeScale=1;	
Application.LoadLevel(0);
	
	}

}
