/*
 * Stand-in for Unity's UI package (UnityEngine.UI): Text, Image and Button hold their state, and
 * GridLayoutGroup lays its children out in cells, left to right and then downwards, as many
 * columns as its width holds.
 */
using System;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
        public Font font;
        public TextAnchor alignment;
    }

    public class Image : Behaviour
    {
        public Sprite sprite;
        public float fillAmount = 1;
    }

    public class Button : Behaviour
    {
    }

    public class GridLayoutGroup : Component
    {
        public Vector2 cellSize, spacing;

        internal void Layout()
        {
            Vector2 box = ((RectTransform)transform).size;
            int columns = Math.Max(1, (int)((box.x + spacing.x) / (cellSize.x + spacing.x)));
            for (int i = 0; i < transform.childCount; i++)
                transform.GetChild(i).localPosition = new Vector3(
                    -box.x / 2 + cellSize.x / 2 + i % columns * (cellSize.x + spacing.x),
                    box.y / 2 - cellSize.y / 2 - i / columns * (cellSize.y + spacing.y));
        }
    }
}
