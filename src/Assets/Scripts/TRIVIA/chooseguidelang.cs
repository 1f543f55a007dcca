/*
 * An empty component; its Start and Update do nothing.
 */
using UnityEngine;

public class chooseguidelang : MonoBehaviour {
	void  Start (){
	
	}
	
	void  Update (){
	
	}
}
