/*
 * Shows which of levels 2 to 18 are unlocked and starts the matching scene when one is chosen.
 * Each frame, Update reads one saved flag per level and toggles that level's object and its kilit
 * object. A left click then raycasts from the main camera and matches the hit object's name. A
 * click, or a call to one of the LoadN methods, shows loadtxt and starts the matching calbekle
 * coroutine, which plays click, waits for its length and loads sceneN. Level 1 has no flag, so it
 * can be picked whenever its object is hit.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class levelMenuScript : MonoBehaviour {
	/// <summary>
	/// Holds the result of the last mouse raycast in Update; each click overwrites it, and only the
	/// collider's object name is read from it.
	/// </summary>
	public RaycastHit hit;
	//All level object selection
	public GameObject level2object;
	public GameObject level3object;
	public GameObject level4object;
	public GameObject level5object;
	public GameObject level6object;
	public GameObject level7object;
	public GameObject level8object;
	public GameObject level9object;
	public GameObject level10object;
	public GameObject level11object;
	public GameObject level12object;
	public GameObject level13object;
	public GameObject level14object;
	public GameObject level15object;
	public GameObject level16object;
	public GameObject level17object;
	public GameObject level18object;
	//All level key
	public GameObject kilit2;
	public GameObject kilit3;
	public GameObject kilit4;
	public GameObject kilit5;
	public GameObject kilit6;
	public GameObject kilit7;
	public GameObject kilit8;
	public GameObject kilit9;
	public GameObject kilit10;
	public GameObject kilit11;
	public GameObject kilit12;
	public GameObject kilit13;
	public GameObject kilit14;
	public GameObject kilit15;
	public GameObject kilit16;
	public GameObject kilit17;
	public GameObject kilit18;
	/// <summary>
	/// Played by every calbekle coroutine before its scene loads, and its length is the delay: with
	/// a 0.5 s clip, the scene loads about 0.5 s after the click.
	/// </summary>
	public AudioClip click;
	//Load of Scene text in  obje
	public GameObject loadtxt;
	private AudioSource[] allAudioSources;
	public levelMenuScript (){}
	public virtual void  Start (){
	}
	public virtual void  Update (){
		// These flags are read every frame, so a flag saved while this menu is open shows at once.
		// A missing key reads 0 and keeps that level hidden.
		int sahne2unlock = PlayerPrefs.GetInt("sahne2");
		// Level 3's flag is stored under "level3", while every other level uses "sahneN", so
		// whatever saves progress must write these same keys.
		int sahne3unlock = PlayerPrefs.GetInt("level3");
		int sahne4unlock = PlayerPrefs.GetInt("sahne4");
		int sahne5unlock = PlayerPrefs.GetInt("sahne5");
		int sahne6unlock = PlayerPrefs.GetInt("sahne6");
		int sahne7unlock = PlayerPrefs.GetInt("sahne7");
		int sahne8unlock = PlayerPrefs.GetInt("sahne8");
		int sahne9unlock = PlayerPrefs.GetInt("sahne9");
		int sahne10unlock = PlayerPrefs.GetInt("sahne10");
		int sahne11unlock = PlayerPrefs.GetInt("sahne11");
		int sahne12unlock = PlayerPrefs.GetInt("sahne12");
		int sahne13unlock = PlayerPrefs.GetInt("sahne13");
		int sahne14unlock = PlayerPrefs.GetInt("sahne14");
		int sahne15unlock = PlayerPrefs.GetInt("sahne15");
		int sahne16unlock = PlayerPrefs.GetInt("sahne16");
		int sahne17unlock = PlayerPrefs.GetInt("sahne17");
		int sahne18unlock = PlayerPrefs.GetInt("sahne18");
		// Only exactly 1 unlocks. Any other value, such as 2 or -1, hides the level object and
		// leaves kilit2 in whatever state it already has.
		if(sahne2unlock == 1){
			level2object.active = true;
			kilit2.active = false;
		}
		else
			level2object.active = false;
		if(sahne3unlock == 1){
			// This is logged on every frame while level 3 is unlocked, not just once.
			Debug.Log("Level 3 unlock in level Menu");
			level3object.active = true;
			kilit3.active = false;
		}
		else
			level3object.active = false;
		if(sahne4unlock == 1){
			level4object.active = true;
			kilit4.active = false;
		}
		else
			level4object.active = false;
		if(sahne5unlock == 1){
			level5object.active = true;
			kilit5.active = false;
		}
		else
			level5object.active = false;
		if(sahne6unlock == 1){
			level6object.active = true;
			kilit6.active = false;
		}
		else
			level6object.active = false;
		if(sahne7unlock == 1){
			level7object.active = true;
			kilit7.active = false;
		}
		else
			level7object.active = false;
		if(sahne8unlock == 1){
			level8object.active = true;
			kilit8.active = false;
		}
		else
			level8object.active = false;
		if(sahne9unlock == 1){
			level9object.active = true;
			kilit9.active = false;
		}
		else
			level9object.active = false;
		if(sahne10unlock == 1){
			level10object.active = true;
			kilit10.active = false;
		}
		else
			level10object.active = false;
		if(sahne11unlock == 1){
			level11object.active = true;
			kilit11.active = false;
		}
		else
			level11object.active = false;
		if(sahne12unlock == 1){
			level12object.active = true;
			kilit12.active = false;
		}
		else
			level12object.active = false;
		if(sahne13unlock == 1){
			level13object.active = true;
			kilit13.active = false;
		}
		else
			level13object.active = false;
		if(sahne14unlock == 1){
			level14object.active = true;
			kilit14.active = false;
		}
		else
			level14object.active = false;
		if(sahne15unlock == 1){
			level15object.active = true;
			kilit15.active = false;
		}
		else
			level15object.active = false;
		if(sahne16unlock == 1){
			level16object.active = true;
			kilit16.active = false;
		}
		else
			level16object.active = false;
		if(sahne17unlock == 1){
			level17object.active = true;
			kilit17.active = false;
		}
		else
			level17object.active = false;
		if(sahne18unlock == 1){
			level18object.active = true;
			kilit18.active = false;
		}
		else
			level18object.active = false;
		// GetMouseButtonDown is true only on the frame the left button goes down, so holding the
		// button starts one load, not one per frame.
		if(Input.GetMouseButtonDown(0))
		{
			//click level and level scene load
			Ray ray =Camera.main.ScreenPointToRay (Input.mousePosition);
			// Only colliders within 100 units are hit. A level object hidden above has an inactive
			// collider, so a locked level cannot be clicked.
			if(Physics.Raycast(ray,out hit,100f))
			{
				// Matching uses the exact GameObject name, so renaming a level object in the scene
				// makes its click do nothing, with no error. A single hit matches at most one of
				// these names.
				if(hit.collider.gameObject.name == "level1")
				{
					// loadtxt is shown before the coroutine starts, so the text is visible during
					// the click sound's wait.
					loadtxt.SetActive(true);
					// Each further click during the wait starts another coroutine, and whichever
					// one finishes first loads its scene.
					StartCoroutine(calbekle());
				}
				if(hit.collider.gameObject.name == "level2")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle2());
				}
				if(hit.collider.gameObject.name == "level3")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle3());
				}
				if(hit.collider.gameObject.name == "level4")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle4());
				}
				if(hit.collider.gameObject.name == "level5")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle5());
				}
				if(hit.collider.gameObject.name == "level6")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle6());
				}
				if(hit.collider.gameObject.name == "level7")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle7());
				}
				if(hit.collider.gameObject.name == "level8")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle8());
				}
				if(hit.collider.gameObject.name == "level9")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle9());
				}
				if(hit.collider.gameObject.name == "level10")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle10());
				}
				if(hit.collider.gameObject.name == "level11")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle11());
				}
				if(hit.collider.gameObject.name == "level12")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle12());
				}
				if(hit.collider.gameObject.name == "level13")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle13());
				}
				if(hit.collider.gameObject.name == "level14")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle14());
				}
				if(hit.collider.gameObject.name == "level15")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle15());
				}
				if(hit.collider.gameObject.name == "level16")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle16());
				}
				if(hit.collider.gameObject.name == "level17")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle17());
				}
				if(hit.collider.gameObject.name == "level18")
				{
					loadtxt.SetActive(true);
					StartCoroutine(calbekle18());
				}
			}
		}//Method of scene loading in actions taken
	}
	/// <summary>
	/// Does what a click on the level1 object does, but without the raycast or any unlock check, so
	/// calling a LoadN method loads that level even when its flag is not 1.
	/// </summary>
	public virtual void  Load1 (){
		loadtxt.SetActive(true);
		//coroutine is after the specified time, perform operations
		StartCoroutine(calbekle());
	}
	/// <summary>
	/// Load2 through Load18 repeat this for their own numbered coroutine.
	/// </summary>
	public virtual void  Load2 (){
		loadtxt.SetActive(true);
		StartCoroutine(calbekle2());
	}
	public virtual void  Load3 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle3());
	}
	public virtual void  Load4 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle4());
	}
	public virtual void  Load5 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle5());
	}
	public virtual void  Load6 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle6());
	}
	public virtual void  Load7 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle7());
	}
	public virtual void  Load8 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle8());
	}
	public virtual void  Load9 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle9());
	}
	public virtual void  Load10 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle10());
	}
	public virtual void  Load11 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle11());
	}
	public virtual void  Load12 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle12());
	}
	public virtual void  Load13 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle13());
	}
	public virtual void  Load14 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle14());
	}
	public virtual void  Load15 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle15());
	}
	public virtual void  Load16 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle16());
	}
	public virtual void  Load17 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle17());
	}
	public virtual void  Load18 (){
			loadtxt.SetActive(true);
		StartCoroutine(calbekle18());
	}
	//after  loading coroutine  and Sceni load the scene
	public virtual IEnumerator  calbekle (){
		// audio is the AudioSource on this same GameObject, so one must be attached there.
		// PlayOneShot lets the click overlap any clip that source is already playing.
		audio.PlayOneShot(click);
		// Waits for the clip's length in scaled time so the sound can finish before the scene is
		// replaced; with Time.timeScale at 0, the load never happens.
		yield return new WaitForSeconds(click.length);
		// Loading by name requires "scene1" to be added in the build settings.
		Application.LoadLevel ("scene1");
	}
	public virtual IEnumerator  calbekle2 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene2");
	}
	public virtual IEnumerator  calbekle3 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene3");
	}
	public virtual IEnumerator  calbekle4 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene4");
	}
	public virtual IEnumerator  calbekle5 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene5");
	}
	public virtual IEnumerator  calbekle6 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene6");
	}
	public virtual IEnumerator  calbekle7 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene7");
	}
	public virtual IEnumerator  calbekle8 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene8");
	}
	public virtual IEnumerator  calbekle9 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene9");
	}
	public virtual IEnumerator  calbekle10 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene10");
	}
	public virtual IEnumerator  calbekle11 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene11");
	}
	public virtual IEnumerator  calbekle12 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene12");
	}
	public virtual IEnumerator  calbekle13 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene13");
	}
	public virtual IEnumerator  calbekle14 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene14");
	}
	public virtual IEnumerator  calbekle15 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene15");
	}
	public virtual IEnumerator  calbekle16 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene16");
	}
	public virtual IEnumerator  calbekle17 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene17");
	}
	/// <summary>
	/// Every level follows the same pattern, where calbekleN loads sceneN. Adding a level therefore
	/// needs a new object and kilit field pair, a flag check, a name check, a LoadN method and a
	/// calbekleN coroutine.
	/// </summary>
	public virtual IEnumerator  calbekle18 (){
		audio.PlayOneShot(click);
		yield return new WaitForSeconds(click.length);
		Application.LoadLevel ("scene18");
	}
}
