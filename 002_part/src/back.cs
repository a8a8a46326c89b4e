using UnityEngine;
[System.Serializable]
public class back : MonoBehaviour {
	public back (){}
	public virtual void  Start (){
	}
	public virtual void  Update (){
		//bacK is scene in menu
		if(Input.GetKeyUp(KeyCode.Escape)){
			Application.LoadLevel ("mainMenu");
		}
	}
}
