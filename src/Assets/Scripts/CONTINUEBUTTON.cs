/*
 * On click, this re-enables the player and parents the camera to it. When the correct-answer count
 * is 2 or 14, it shows that stage's object and meter, sos1, and the gr1 or uk1 object. It may also
 * move both objects to one of two preset spots. It always sets AUTODEL1.del1 so AUTODEL hides sos1
 * later, and then hides olo.
 */
using UnityEngine;

public class CONTINUEBUTTON : MonoBehaviour {
	public GameObject one1;
	public GameObject one2;
	public GameObject metritis1;
	public GameObject metritis2;
	public GameObject gr1;
	public GameObject uk1;
	public GameObject sos1;
	public GameObject camer;
	public GameObject player1;
	public GameObject olo;
	
		
	private int rand1;
	void  Start (){
		
	}
	
	void  Update (){
		
	}
	
	void  OnMouseDown (){
		player1.SetActive(true);
		camer.transform.parent=player1.transform;
		if(onmouseclicksosto.numsosto==2||onmouseclicksosto.numsosto==14){
			
			AUTODEL1.del1=0;
			
			if(onmouseclicksosto.numsosto==2){
				one1.SetActive(true);
				metritis1.SetActive(true);
			}
			else{
				one2.SetActive(true);
				metritis2.SetActive(true);
			}
			
			sos1.SetActive(true);
			
			
			// Range(1,4) gives 1, 2 or 3; a result of 1 leaves both objects where they are.
			rand1=Random.Range(1,4);
			if(rand1==2){
				one1.transform.position=new Vector3(-21.9f,0.6226028f,25);
				one2.transform.position=new Vector3(-27.03f,0.6226028f,-37);
			}
			else if(rand1==3){
				one1.transform.position=new Vector3(13.99f,0.6226028f,13.69f);
				one2.transform.position=new Vector3(26.75f,0.6226028f,11.4f);	
			}
			if(LOADSCENE.gr==1)
				gr1.SetActive(true);
			else
				uk1.SetActive(true);
		}
		
		AUTODEL1.del1=1;
		olo.SetActive(false);	
	}
}
