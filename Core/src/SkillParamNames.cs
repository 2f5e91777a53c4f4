/// <summary>
/// String keys for event properties and params. Lookups such as GetProperty and DefineProperty
/// match on these strings, so a key must equal the value, not the member name. The event classes
/// above pass their own literals with the same text, such as "DamageType" or "Time". Changing a
/// constant here therefore does not change their lookups.
/// </summary>
public class SkillParamNames
{
	/// <summary>
	/// Read by DelayEvent as its wait length in seconds.
	/// </summary>
	public const string Time = "Time";
	public const string MinTime = "MinTime";
	public const string MaxTime = "MaxTime";
	public const string AnimationClip = "AnimationClip";
	public const string Speed = "Speed";
	public const string IsLoop = "IsLoop";
	public const string LoopTimes = "LoopTimes";
	public const string SkillConnection = "SkillConnection";
	public const string BuffId = "BuffId";
	public const string Rate = "Rate";
	public const string NumberOfShakes = "NumberOfShakes";
	public const string ShakeTargetType = "ShakeTargetType";
	public const string ShakeRadius = "ShakeRadius";
	public const string DestroyWhenOwnerDestroy = "DestroyWhenOwnerDestroy";
	public const string Scale = "Scale";
	public const string Camp = "Camp";
	public const string ShakeDuration = "ShakeDuration";
	public const string ShakeTimes = "ShakeTimes";
	public const string AttenuationRate = "AttenuationRate";
	public const string Amplitude = "Amplitude";
	public const string ShakeAmount = "ShakeAmount";
	public const string RotationAmount = "RotationAmount";
	public const string ShakeDistance = "ShakeDistance";
	public const string ShakeSpeed = "ShakeSpeed";
	public const string ShakeDecay = "ShakeDecay";
	public const string PlayDamageAnimation = "PlayDamageAnimation";
	/// <summary>
	/// This group from DamageType to DamageId matches keys DamageEvent declares; FrozeTime adds to
	/// the push duration when present.
	/// </summary>
	public const string DamageType = "DamageType";
	public const string FrozeTime = "FrozeTime";
	public const string ChooseTarget = "ChooseTarget";
	public const string DamageId = "DamageId";
	public const string NcEffect = "NcEffect";
	/// <summary>
	/// DamageEvent declares this key with a default of 0 but never reads it.
	/// </summary>
	public const string DelayDuration = "DelayDuration";
	public const string TargetType = "TargetType";
	/// <summary>
	/// DirectionChangeEvent reads this to choose between a random point and its first target.
	/// </summary>
	public const string RotateType = "RotateType";
	public const string CoordinateArea = "CoordinateArea";
	public const string MountPoint = "MountPoint";
	public const string OffPosition = "OffPosition";
	public const string OffAngle = "OffAngle";
	public const string Axis = "Axis";
	public const string TrackType = "TrackType";
	/// <summary>
	/// The key text is "DepatureSkillId", not the member name, and serialized data must use that
	/// spelling to match.
	/// </summary>
	public const string DepartureSkillId = "DepatureSkillId";
	public const string DepartureRadius = "DepartureRadius";
	public const string Color = "Color";
	/// <summary>
	/// DamageEvent uses this as push and animation length; DirectionChangeEvent finishes at once
	/// when it is zero or less.
	/// </summary>
	public const string Duration = "Duration";
	public const string Curve = "Curve";
	public const string Attack = "Attack";
	public const string HitTheTarget = "HitTheTarget";
	public const string CriticalStrike = "CriticalStrike";
	public const string Evade = "Evade";
	public const string BeAttacked = "BeAttacked";
	public const string BeHit = "BeHit";
	public const string BeCriticalStrike = "BeCriticalStrike";
	public const string RotateToTarget = "RotateToTarget";
	public const string UseTargetType = "UseTargetType";
	public const string Target = "Target";
	public const string TargetPriority = "TargetPriority";
	/// <summary>
	/// These DamageEvent keys set whether a hit target turns, how its push direction is found, and
	/// how far and along what curve it moves.
	/// </summary>
	public const string LookToAttacker = "LookToAttacker";
	public const string MoveDirection = "MoveDirection";
	public const string Distance = "Distance";
	public const string StartAngle = "StartAngle";
	public const string MountTarget = "MountTarget";
	public const string MoveCurve = "MoveCurve";
	public const string Y_Distance = "Y_Distance";
	public const string Y_MoveCurve = "Y_MoveCurve";
	public const string X_Distance = "X_Distance";
	public const string X_MoveCurve = "X_MoveCurve";
	public const string Z_Distance = "Z_Distance";
	public const string Z_MoveCurve = "Z_MoveCurve";
	public const string IgnoreRigidColliderType = "IgnoreRigidColliderType";
	public const string Model = "Model";
	public const string StartEvent = "StartEvent";
	public const string EffectId = "EffectId";
	public const string SkillId = "SkillId";
	public const string CheckTimes = "CheckTimes";
	public const string CheckDuration = "CheckDuration";
	public const string ActiveDuration = "ActiveDuration";
	public const string CheckArea = "CheckArea";
	public const string CheckDone = "CheckDone";
	public const string TargetNum = "TargetNum";
	/// <summary>
	/// EffectDestroyEvent defines this as a self param defaulting to true.
	/// </summary>
	public const string Done = "Done";
	public const string IsShow = "IsShow";
	/// <summary>
	/// Names the skill event that EffectDestroyEvent disposes.
	/// </summary>
	public const string EventName = "EventName";
	public const string ChangeType = "ChangeType";
	public const string RotateDirection = "RotateDirection";
	public const string AssemblyUnit = "AssemblyUnit";
	public const string MoveTo = "MoveTo";
	public const string AITarget = "AITarget";
	public const string FindAITarget = "FindAITarget";
	public const string ChooseTargetInArea = "ChooseTargetInArea";
	public const string WarnShape = "WarnShape";
	public const string DelayTime = "DelayTime";
	public const string Selectable = "Selectable";
	public const string AudioID = "AudioID";
	public const string Interval = "Interval";
    public const string SummonPositionType = "SummonPositionType";
    public const string MonsterID = "MonsterID";
    public const string MonsterLevel = "MonsterLevel";
    public const string SummonMonsterAttackModel = "SummonMonsterAttackModel";
}
