/*
 * A monster data type that adds nothing to EntityData, plus two plain holders: an animation clip
 * with its playback speed, and a collider shape.
 */
using UnityEngine;
using Fight.Core;
namespace Fight.Core
{
    public class MonsterData : EntityData
    {
        public MonsterData()
        {
        }
    }

    public class ModelVo
    {
        public AnimationClip clip;
        public float speed = 1f;
    }

    public class RigidCollider
    {
        public Transform root;
        public float radius = 0;
        public float height = 0;
        public int direction = 0;//0:X,1:Y,2:Z
        public Vector3 center = Vector3.zero;
    }
}
