/*
 * Empty marker component with no fields or behaviour.
 */
using UnityEngine;

namespace Core.Base
{
    public class SceneRootObject : MonoBehaviour
    {

    }
}
