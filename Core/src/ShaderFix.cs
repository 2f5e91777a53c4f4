/*
 * Defines a Unity component whose Awake method has an empty body.
 */
using UnityEngine;

public class ShaderFix : MonoBehaviour
{

	private void Awake()
	{
	}
}
