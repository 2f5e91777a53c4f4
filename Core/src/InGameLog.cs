using UnityEngine;

/// <summary>
/// The on-screen log of debug builds. AppRoot removes it at launch, so it shows nothing here.
/// </summary>
public class InGameLog : MonoBehaviour
{
}
