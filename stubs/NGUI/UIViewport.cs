// Stands in for NGUI: UIViewport, which fits a camera's view to two corner objects.
using UnityEngine;

public class UIViewport : MonoBehaviour
{
}
