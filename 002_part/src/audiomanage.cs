/*
 * Applies the saved "ses" setting once: Start stops every AudioSource gathered in Awake when it
 * reads 0, as an unset key does, or plays them when 1.
 */
using UnityEngine;
[System.Serializable]
public class audiomanage : MonoBehaviour {
	private AudioSource[] allAudioSources;
	public audiomanage (){}
	public virtual void  Awake (){
		allAudioSources = FindObjectsOfType (typeof(AudioSource)) as AudioSource[];
	}
	public virtual void  Start (){
		//Sound controller
		int sesac = PlayerPrefs.GetInt ("ses");
		if (sesac == 0) {
			foreach(AudioSource audioS in allAudioSources){
				audioS.Stop();
			}
		}
		if (sesac == 1) {
			foreach(AudioSource audioS in allAudioSources){
				audioS.Play();
			}
		}
	}
	public virtual void  Update (){
	}
}
