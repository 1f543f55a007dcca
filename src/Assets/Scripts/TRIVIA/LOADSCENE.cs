/*
 * Holds the shared language choice gr, which other scripts test against 1; LOAD1 loads the scene
 * with build index 1.
 */
using UnityEngine;

public class LOADSCENE : MonoBehaviour {
	[System.NonSerialized]
	public static int gr;
	void  Start (){
	
	}
	
	void  Update (){
	
	}
	
	public virtual void  LOAD1 (){
		Application.LoadLevel (1);
		
		
	}
}
