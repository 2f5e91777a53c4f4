using UnityEngine;

/// <summary>
/// Empty component: it adds no behaviour and only marks the GameObject carrying it.
/// </summary>
public class RippleEnable : MonoBehaviour
{

}
