/*
 * Shows the level-select buttons a player has unlocked, using flags saved in PlayerPrefs. When the
 * menu starts, it reads one integer flag for each of levels 2 through 18. For each level whose
 * flag equals 1, it shows that level's button object and hides its lock overlay; otherwise it
 * hides the button. Level 1 is never checked, so its button keeps whatever active state the scene
 * gives it. The flags are read only once, in Start, so an unlock saved while this menu is open
 * shows up only after the menu is loaded again.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelMenuController : MonoBehaviour
{
    /// <summary>
    /// Button objects for levels 1 to 18, set in the Inspector; each levelN pairs with the lockN of
    /// the same number. An unassigned reference for any level from 2 to 18 makes Start throw when
    /// it reaches that level, so the levels after it are left unprocessed.
    /// </summary>
    public GameObject level1Obj;
    public GameObject level2Obj;
    public GameObject level3Obj;
    public GameObject level4Obj;
    public GameObject level5Obj;
    public GameObject level6Obj;
    public GameObject level7Obj;
    public GameObject level8Obj;
    public GameObject level9Obj;
    public GameObject level10Obj;
    public GameObject level11Obj;
    public GameObject level12Obj;
    public GameObject level13Obj;
    public GameObject level14Obj;
    public GameObject level15Obj;
    public GameObject level16Obj;
    public GameObject level17Obj;
    public GameObject level18Obj;
    /// <summary>
    /// Lock overlays exist only for levels 2 to 18, because level 1 has no flag. Start only ever
    /// hides these and never shows them, so a locked level depends on its lock being active in the
    /// scene.
    /// </summary>
    public GameObject lock2;
    public GameObject lock3;
    public GameObject lock4;
    public GameObject lock5;
    public GameObject lock6;
    public GameObject lock7;
    public GameObject lock8;
    public GameObject lock9;
    public GameObject lock10;
    public GameObject lock11;
    public GameObject lock12;
    public GameObject lock13;
    public GameObject lock14;
    public GameObject lock15;
    public GameObject lock16;
    public GameObject lock17;
    public GameObject lock18;
    public AudioClip audio;
    private AudioSource[] allAudioSources;
    public GameObject textLoading;


    // Use this for initialization
    void Start()
    {
        // GetInt returns 0 for a missing key, so a fresh save keeps every level from 2 on hidden.
        int sahne2unlock = PlayerPrefs.GetInt("sahne2");
        // Level 3's flag is read from the key "level3", unlike the sahne pattern used for the
        // other levels, so whatever saves level 3's unlock must write that exact key.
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



        // Only a stored value of exactly 1 unlocks a level; any other value, such as 2 or -1, is
        // treated like a missing key and hides the button.
        if (sahne2unlock == 1)
        {
            level2Obj.SetActive(true);
            lock2.SetActive(false);
        }
        else
        {
           // This branch leaves lock2 untouched, so the lock stays in whatever state the scene
           // set.
           level2Obj.SetActive(false);
        }


        if (sahne3unlock == 1)
        {
            Debug.Log("Level 3 unlock in level Menu");
            level3Obj.SetActive(true);
            lock3.SetActive(false);
        }
        else
        {
            level3Obj.SetActive(false);
        }

        if (sahne4unlock == 1)
        {
            level4Obj.SetActive(true);
            lock4.SetActive(false);
        }
        else
        {
            level4Obj.SetActive(false);
        }

        if (sahne5unlock == 1)
        {
            level5Obj.SetActive(true);
            lock5.SetActive(false);
        }
        else
        {
            level5Obj.SetActive(false);
        }

        if (sahne6unlock == 1)
        {
            level6Obj.SetActive(true);
            lock6.SetActive(false);
        }
        else
        {
            level6Obj.SetActive(false);
        }

        if (sahne7unlock == 1)
        {
            level7Obj.SetActive(true);
            lock7.SetActive(false);
        }
        else
        {
            level7Obj.SetActive(false);
        }

        if (sahne8unlock == 1)
        {
            level8Obj.SetActive(true);
            lock8.SetActive(false);
        }
        else
        {
            level8Obj.SetActive(false);
        }

        if (sahne9unlock == 1)
        {
            level9Obj.SetActive(true);
            lock9.SetActive(false);
        }
        else
        {
            level9Obj.SetActive(false);
        }

        if (sahne10unlock == 1)
        {
            level10Obj.SetActive(true);
            lock10.SetActive(false);
        }
        else
        {
            level10Obj.SetActive(false);
        }

        if (sahne11unlock == 1)
        {
            level11Obj.SetActive(true);
            lock11.SetActive(false);
        }
        else
        {
            level11Obj.SetActive(false);
        }

        if (sahne12unlock == 1)
        {
            level12Obj.SetActive(true);
            lock12.SetActive(false);
        }
        else
        {
            level12Obj.SetActive(false);
        }

        if (sahne13unlock == 1)
        {
            level13Obj.SetActive(true);
            lock13.SetActive(false);
        }
        else
        {
            level13Obj.SetActive(false);
        }

        if (sahne14unlock == 1)
        {
            level14Obj.SetActive(true);
            lock14.SetActive(false);
        }
        else
        {
            level14Obj.SetActive(false);
        }

        if (sahne15unlock == 1)
        {
            level15Obj.SetActive(true);
            lock15.SetActive(false);
        }
        else
        {
            level15Obj.SetActive(false);
        }

        if (sahne16unlock == 1)
        {
            level16Obj.SetActive(true);
            lock16.SetActive(false);
        }
        else
        {
            level16Obj.SetActive(false);
        }

        if (sahne17unlock == 1)
        {
            level17Obj.SetActive(true);
            lock17.SetActive(false);
        }
        else
        {
            level17Obj.SetActive(false);
        }

        // Each level is checked on its own, so a player can reach level 18 with no flag set for
        // level 17, and the menu will show 18 while 17 stays hidden.
        if (sahne18unlock == 1)
        {
            level18Obj.SetActive(true);
            lock18.SetActive(false);
        }
        else
        {
            level18Obj.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
