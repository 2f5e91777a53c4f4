using UnityEngine;

/// <summary>
/// Base of the level triggers that LevelManger places: areas, kills, hp and new-hand tasks.
/// </summary>
public class EventTrigger : MonoBehaviour
{
}
