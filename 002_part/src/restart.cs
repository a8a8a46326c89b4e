/*
 * Draws an in-game overlay with a restart button, which reloads the current scene by its index,
 * and a sound toggle that shares the "ses" PlayerPrefs key with the main menu. Start only restores
 * the flag and the icon from that key and leaves every audio source as it is. Pressing the toggle
 * stops or plays all the sources collected in Awake.
 */
using UnityEngine;

public class restart : MonoBehaviour {

	public GUIStyle restartstyle;
	public GUIStyle soundStyle;
	public Texture sound;
	public Texture soundmute;
	public bool ses=true;
	private AudioSource[] allAudioSources;
	public AudioClip arkases;
	public AudioClip motor;
	
	
	void Awake() {
		allAudioSources = FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
	}
	
	void Start () {
		int loadingses=PlayerPrefs.GetInt("ses");
		if(loadingses == 0){
		ses = false;
		soundStyle.normal.background=(Texture2D)soundmute; 
		}
		// A stored value other than 0 or 1 leaves ses and the button icon as they were set in the
		// inspector.
		if(loadingses == 1){
		soundStyle.normal.background=(Texture2D)sound; 
		ses=true;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnGUI(){
	GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (Screen.width/ 480f, Screen.height / 320f, 1));
	if(GUI.Button(new Rect(10,50,50,50),"", restartstyle)){
		Application.LoadLevel(Application.loadedLevel);
		}
	if(GUI.Button(new Rect(350,50,110,46),"", soundStyle)) {
	if(ses==true){
		ses= false;
		PlayerPrefs.SetInt("ses",0);
		soundStyle.normal.background=(Texture2D)soundmute; 
		foreach(AudioSource audioS in allAudioSources) {
				audioS.Stop();
			}
		}
	else{
		foreach(AudioSource audioS in allAudioSources) {
				audioS.Play();
			}
		PlayerPrefs.SetInt("ses",1);
		soundStyle.normal.background=(Texture2D)sound; 
		ses=true;
		}
	}
	}
}
