/*
 * Color picker panel, hidden on Awake, that keeps the chosen color index in a static field and in
 * PlayerPrefs; clicking a swatch updates the main button and notifies each spinner canvas.
 */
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
        // Falls back to 2 when no color was saved, which matches the static field's initial value.
        mSelectedColor = PlayerPrefs.GetInt("mSelectedColor", 2);
        return mSelectedColor;
    }

    public static void saveSelectedColor(int color)
    {
        mSelectedColor = color;
        PlayerPrefs.SetInt("mSelectedColor", color);
        PlayerPrefs.Save();
    }

    public void onColorSelect(Image selected)
    {
        MainButton.sprite = selected.sprite;
        // The clicked image must carry a ColorSelectionButton, or reading ColorIndex throws.
        int color = selected.gameObject.GetComponent<ColorSelectionButton>().ColorIndex;
        saveSelectedColor(color);
        foreach (SpinnerCanvas spinnerCanvas in mSpinnerCanvas)
        {
            spinnerCanvas.OnColorSelected(color);
        }

    }

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
