/*
 * Draws the main menu and keeps the sound on/off choice in the PlayerPrefs key "ses", which the
 * restart overlay also reads and writes. On start, the stored value either stops or plays every
 * audio source collected in Awake. The sound button flips the choice, saves it and swaps the
 * button icon. The start button loads "levelMenu", and either Escape or the rate button quits the
 * application.
 */
using UnityEngine;

public class mainMenuScript : MonoBehaviour {

	public GUIStyle car;
	public GUIStyle hillclimbrace;
	public GUIStyle start;
	public GUIStyle soundStyle;
	public Texture sound;
	public Texture soundmute;
	public bool ses = true;
	private AudioSource[] allAudioSources;
	public AudioClip arkases;
	public AudioClip button;
	public GUIStyle rate;
	
	void Awake() {
		// The sources are found only once, so the sound button affects only the sources present
		// when the scene loads.
		allAudioSources = FindObjectsOfType(typeof(AudioSource)) as AudioSource[];
	}
	
	void Start () {
		// GetInt returns 0 when the key was never stored, so a first run takes the muted branch
		// below.
		int loadingses=PlayerPrefs.GetInt("ses");
		if(loadingses ==0){
		ses=false;
		soundStyle.normal.background=(Texture2D)soundmute; 
		foreach(AudioSource audioS in allAudioSources) {
				audioS.Stop();
			}
		}
		if(loadingses == 1){
			foreach(AudioSource audioS in allAudioSources) {
				audioS.Play();
			}
			soundStyle.normal.background=(Texture2D)sound; 
			ses=true;
		}
	}
	
	// Update is called once per frame
	void Update () {
	if (true == Input.GetKeyUp(KeyCode.Escape)) {
				Application.Quit();
				}
	}
	void OnGUI(){
	// Scales the layout so rects written for a 480 by 320 screen fill any screen; at 960 by 640,
	// one unit covers two pixels.
	GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (Screen.width/ 480f, Screen.height / 320f, 1));
	
	GUI.Box(new Rect(10,100,200,200),"",car);
	GUI.Box(new Rect(100,15,300,100),"",hillclimbrace);
	
	if(GUI.Button(new Rect(210,130,140,80),"",start)){
		if(ses==true){
		audio.PlayOneShot(button);
		}
		Application.LoadLevel("levelMenu");
		};
	if(GUI.Button(new Rect(420,100,120,60),"",soundStyle)){
	if(ses==true){
		PlayerPrefs.SetInt("ses",0);
		ses=false;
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
	if(GUI.Button(new Rect(150,230,140,80),"",rate)){
	if(ses==true){
	audio.PlayOneShot(button);
	}
	Application.Quit();
}
}
}
