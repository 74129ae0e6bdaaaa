using UnityEngine;
using UnityEngine.UI;

public class ColorSelectionUI : MonoBehaviour {

    public Image MainButton;

    public static int mSelectedColor = 2;
    public SpinnerCanvas [] mSpinnerCanvas;

	void Awake () {
        this.gameObject.SetActive(false);
	}

    public static int loadSelectedColor()
    {
        // Falls back to 2 when nothing is saved, matching the field's initial value.
        mSelectedColor = PlayerPrefs.GetInt("mSelectedColor", 2);
        return mSelectedColor;
    }

    public static void saveSelectedColor(int mode)
    {
        mSelectedColor = mode;
        PlayerPrefs.SetInt("mSelectedColor", mode);
        PlayerPrefs.Save();
    }

    public void onColorSelect(Image selected)
    {
        MainButton.sprite = selected.sprite;
        int md = selected.gameObject.GetComponent<ColorSelectionButton>().ColorIndex;
        saveSelectedColor(md);
        // Every canvas in the array is told; an empty array updates none, a null array throws.
        foreach (SpinnerCanvas aMSpinnerCanvas in mSpinnerCanvas)
        {
            aMSpinnerCanvas.OnColorSelected(md);
        }

    }

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
