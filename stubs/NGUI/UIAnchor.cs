// Stands in for NGUI: UIAnchor, which pins its object to a side of the screen.
using UnityEngine;

public class UIAnchor : MonoBehaviour
{
    public Vector2 relativeOffset = Vector2.zero;
}
