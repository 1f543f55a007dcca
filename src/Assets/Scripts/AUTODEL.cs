/*
 * Once another script sets AUTODEL1.del1 to 1, Update resets the flag and starts a coroutine that
 * hides sos1 fifty-five seconds later.
 */
using UnityEngine;
using System.Collections;

public class AUTODEL : MonoBehaviour {
	public GameObject sos1;
	void  Start (){
		
	}
	
	void  Update (){
		if(AUTODEL1.del1==1)StartCoroutine(Waat());
	}
	
	public virtual IEnumerator  Waat (){
		AUTODEL1.del1=0;
		yield return new WaitForSeconds(55);
		sos1.SetActive(false);
	}
}
