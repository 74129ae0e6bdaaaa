/*
 * Attaches an integer mode index to a button's game object.
 */
using UnityEngine;

public class ModeSelectionButton : MonoBehaviour {

    public int ModeIndex;
}
