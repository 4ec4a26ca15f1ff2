/*
 * Lists nine positions forming a grid of top, middle and bottom rows.
 */
using UnityEngine;
public enum TouchPosition
{
	Top,
	Middle,
	Bottom,
	TopLeft,
	TopRight,
	MiddleLeft,
	MiddleRight,
	BottomLeft,
	BottomRight
};
