using UnityEngine;

public class TouchScreenVal
{
    private Rect area;
    private bool dragging;
    private Vector2 last;

    public TouchScreenVal(Rect area)
    {
        this.area = area;
    }

    // A drag begins inside the area and goes on while button 0 is held; returns its last move.
    public Vector2 OnDragDirection(bool mouse)
    {
        bool held = mouse && Input.GetMouseButton(0);
        Vector2 moved = dragging && held ? Input.mousePosition - last : new Vector2();
        dragging = held && (dragging || area.Contains(Input.mousePosition));
        last = Input.mousePosition;
        return moved;
    }
}
