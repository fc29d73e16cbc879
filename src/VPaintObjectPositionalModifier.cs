/*
 * Delegate type that turns a color and a distance into a new color.
 */
using UnityEngine;

public delegate Color VPaintObjectPositionalModifier(Color color, float distance);
