/*
 * Attaches an integer color index to a button's game object.
 */
using UnityEngine;

public class ColorSelectionButton : MonoBehaviour {

    public int ColorIndex;
}
