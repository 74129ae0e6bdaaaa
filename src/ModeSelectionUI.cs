/*
 * Mode picker panel, hidden on Awake, that keeps the chosen mode index in a static field and in
 * PlayerPrefs, and passes a clicked mode to a single spinner canvas.
 */
using UnityEngine;
using UnityEngine.UI;

public class ModeSelectionUI : MonoBehaviour {

    public Image MainButton;
    public Image firstMode;

    public static int mSelectedMode = 0;
    public  SpinnerCanvas mSpinnerCanvas;

	void Awake () {
        this.gameObject.SetActive(false);
	}

    public static int loadSelectedMode()
    {
        // The default here is 15, but the static field starts at 0, so the field reads 0 until
        // this is called.
        mSelectedMode = PlayerPrefs.GetInt("mSelectedMode", 15);
        return mSelectedMode;
    }

    public static void saveSelectedMode(int mode)
    {
        mSelectedMode = mode;
        PlayerPrefs.SetInt("mSelectedMode", mode);
        PlayerPrefs.Save();
    }

    public void onModeSelect(Image selected)
    {
        MainButton.sprite = selected.sprite;
        int mode = selected.gameObject.GetComponent<ModeSelectionButton>().ModeIndex;
        saveSelectedMode(mode);
        mSpinnerCanvas.OnModeSelected(mode);
    }

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
