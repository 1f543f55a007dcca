/*
 * Holds the static del1 flag that AUTODEL polls; Start resets it to zero.
 */
using UnityEngine;

public class AUTODEL1 : MonoBehaviour {
	[System.NonSerialized]
	public static int del1;
void  Start (){
		del1=0;
	}
	
	void  Update (){
		
	}
}
