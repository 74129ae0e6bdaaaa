/*
 * Wires a spinner canvas with red, green and blue sprites to color and mode selection UIs, and
 * prints whether both UI objects are inactive plus the loaded selections. It then selects the
 * color and mode given as command-line indices through new buttons and prints the resulting sprite
 * names, spinner mode and loaded selections.
 */
using UnityEngine;
using UnityEngine.UI;

Image NewImage(string name)
{
    Image image = new GameObject().AddComponent<Image>();
    image.sprite = new Sprite { name = name };
    return image;
}

string Loaded()
{
    return $"loaded: {ColorSelectionUI.loadSelectedColor()} {ModeSelectionUI.loadSelectedMode()}";
}

SpinnerCanvas canvas = new GameObject().AddComponent<SpinnerCanvas>();
canvas.mSpinner = NewImage("none");
canvas.mColorSprites = new[] { "red", "green", "blue" }.Select(name => new Sprite { name = name }).ToArray();
ColorSelectionUI colors = new GameObject().AddComponent<ColorSelectionUI>();
colors.MainButton = NewImage("none");
colors.mSpinnerCanvas = new[] { canvas };
ModeSelectionUI modes = new GameObject().AddComponent<ModeSelectionUI>();
modes.MainButton = NewImage("none");
modes.mSpinnerCanvas = canvas;
Console.WriteLine($"hidden: {!colors.gameObject.activeSelf && !modes.gameObject.activeSelf}\n{Loaded()}");
// Both arguments must be present and parse as int, or indexing or int.Parse throws.
Image colorButton = NewImage("color " + args[0]);
colorButton.gameObject.AddComponent<ColorSelectionButton>().ColorIndex = int.Parse(args[0]);
colors.onColorSelect(colorButton);
Image modeButton = NewImage("mode " + args[1]);
modeButton.gameObject.AddComponent<ModeSelectionButton>().ModeIndex = int.Parse(args[1]);
modes.onModeSelect(modeButton);
Console.WriteLine($"main buttons: {colors.MainButton.sprite.name}, {modes.MainButton.sprite.name}\nspinner: {canvas.mSpinner.sprite.name} in mode {canvas.mMode}\n{Loaded()}");
