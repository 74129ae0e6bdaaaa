/*
 * Shows a selected color as the spinner's sprite and stores the selected mode number.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpinnerCanvas : MonoBehaviour {

    public Image mSpinner;
    public Sprite [] mColorSprites;
    public int mMode;

    public void OnColorSelected(int color)
    {
        // The color must be a valid index into mColorSprites, or this throws.
        mSpinner.sprite = mColorSprites[color];
    }

    public void OnModeSelected(int mode)
    {
        mMode = mode;
    }
}
