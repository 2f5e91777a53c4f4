/// <summary>
/// Collider-ignore levels; NONE is an alias with the same value 0 as None.
/// </summary>
public enum IgnoreRigidColliderType
{
    None,
    UnrealRigidColliderNormal,
    UnrealRigidColliderSenior,
    All,
    NONE = None,
}
