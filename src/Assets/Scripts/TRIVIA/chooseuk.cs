/*
 * LOAD1 sets LOADSCENE.gr to 2, so scripts testing gr==1 fall through to uk1, then swaps the
 * panels and shows lang.
 */
using UnityEngine;

public class chooseuk : MonoBehaviour {
	public GameObject frwor1;
	public GameObject frwor2;
	public GameObject lang;
	void  Start (){
	
	}
	
	void  Update (){
	
	}
	
	public virtual void  LOAD1 (){
		
		LOADSCENE.gr=2;
		frwor2.SetActive(true);
		frwor1.SetActive(false);
		
		lang.SetActive(true);
	}
}
