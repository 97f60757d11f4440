// Stand-in for 2D Toolkit's sprite, a renderer: it holds the colour and sorting order the game's
// scripts set, and draws nothing.
using UnityEngine;

public class tk2dSprite : Component
{
    public Color color = new Color(1f, 1f, 1f, 1f);
    public int SortingOrder;
}
