// Stands in for NGUI: UIFont, a bitmap font that labels draw with.
using UnityEngine;

public class UIFont : MonoBehaviour
{
}
