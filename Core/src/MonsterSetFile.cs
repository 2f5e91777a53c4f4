/*
 * Describes placed monsters, monster groups, monster areas, walls, NPCs, transfer points and fly
 * points, and decodes them from a binary blob with BytesReader. GetMonsterSet reads seven sections
 * in a fixed order, each an int count followed by that many records. The helper readers consume
 * fields in the exact order the blob stores them, so reordering any read shifts every later value.
 * Ground positions are stored as two floats and become a Vector3 with y set to 0, while fly point
 * positions keep all three axes.
 */
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Holds the fields shared by placed entries; GetExampleBase fills them from the blob, while walls
/// and NPCs read their own subsets inline.
/// </summary>
public class ExampleBase
{
    public int guid;
    public bool isStartTrigger = true;
    public Vector3 position = Vector3.zero;
    public Quaternion rotation= Quaternion.identity;
    public PatrolModel patrolType;
    /// <summary>
    /// Created here so readers can append patrol points without a null check.
    /// </summary>
    public List<Vector3> patrolList = new List<Vector3>();
    public int refreshInterval;
    public int strangeDelay;
    /// <summary>
    /// Read from the blob only for monsters and monster groups.
    /// </summary>
    public int weight;
    public float ridii;//半径
}


public class MonsterExample : ExampleBase
{
    public int enemyID;  //怪物ID     
    public int monsterLevel;  //怪物等级
    public AttackModel attackMode;//攻击模式  
    public int hateGroup = 1;//仇恨值组   
    public float hateScope;//仇恨范围    
}

public class MonsterGroupExample : ExampleBase
{
    public List<MonsterExample> monsterList;

    /// <summary>
    /// The list is allocated up front so the readers can Add members directly.
    /// </summary>
    public MonsterGroupExample()
    {
        monsterList = new List<MonsterExample>();
    }
}

//(区域)
public class MonsterAreaExample : ExampleBase
{
    public bool allDieIsRefresh;
    public int createNum;
    public List<Vector3> monsterPoints;
    public List<MonsterExample> inevitableMonsters;//必然怪物 
    public List<MonsterExample> randomMonsters;//随机怪物
    public List<MonsterGroupExample> inevitableMonsterGroups;//必然怪物组
    public List<MonsterGroupExample> randomMonsterGroups;//随机怪物组 

    /// <summary>
    /// Every list starts empty so the area loop in GetMonsterSet can Add without checks.
    /// </summary>
    public MonsterAreaExample()
    {
        monsterPoints = new List<Vector3>();
        inevitableMonsters = new List<MonsterExample>();
        randomMonsters = new List<MonsterExample>();
        inevitableMonsterGroups = new List<MonsterGroupExample>();
        randomMonsterGroups = new List<MonsterGroupExample>();
    }
}

//(墙体)
public class WallAirExample : ExampleBase
{
    /// <summary>
    /// Vector2.zero converts implicitly to a Vector3 of zeros, so the default scale is (0, 0, 0).
    /// </summary>
    public Vector3 scale = Vector2.zero;//长宽高
    public bool isMonsterPass = true;//是否怪物可通过
}

//npc model
public class NPCExample : ExampleBase
{
    public int npcID;//NPC ID     
    public NPCType npcType;//NPC类型     
    public int npcLevel;//NPC等级
    public AttackModel attackMode;//攻击模式  
    public int hateGroup = 1;//仇恨值组   
    public float hateScope;//仇恨范围    
}

public class FuncPoint
{
    public int pointID;
    public Vector3 position = Vector3.zero;
    public Vector3 eulerAngles = Vector3.zero;
}

//飞行点
public class FLYPointExample
{
    /// <summary>
    /// Not derived from ExampleBase; every field is read inline by GetMonsterSet.
    /// </summary>
    public int guid;
    /// <summary>
    /// 飞行目标点guid
    /// </summary>
    public int targetGuid;  
    public float coolDown;
    public float speed;           
    public int state; 
    public float triggerRadius;
    public float maxHeight;
    public int nsoundEffectID;
    public int value;
    /// <summary>
    /// Unlike the ground positions of other entries, this keeps a y value read from the blob.
    /// </summary>
    public Vector3 position = Vector3.zero;
}

//(区域整体)
public class MonsterSet
{
    public List<MonsterExample> monsterExamples;
    public List<MonsterGroupExample> monsterGroupExamples;
    public List<MonsterAreaExample> monsterAreaExamples;
    public List<WallAirExample> wallAirExamples;
    public List<NPCExample> npcExamples;
    public List<FuncPoint> transferPoints;
    public List<FLYPointExample> flyPoints;

    /// <summary>
    /// Every list starts empty so each section loop can Add without checks.
    /// </summary>
    public MonsterSet()
    {
        monsterExamples = new List<MonsterExample>();
        monsterGroupExamples = new List<MonsterGroupExample>();
        monsterAreaExamples = new List<MonsterAreaExample>();
        wallAirExamples = new List<WallAirExample>();
        npcExamples = new List<NPCExample>();
        transferPoints = new List<FuncPoint>();
        flyPoints = new List<FLYPointExample>();
    }

    /// <summary>
    /// Empties and nulls every list, so the set cannot be used afterwards; a second Dispose call
    /// throws NullReferenceException on the first Clear.
    /// </summary>
    public void Dispose()
    {
        monsterExamples.Clear();
        monsterExamples = null;
        monsterGroupExamples.Clear();
        monsterGroupExamples = null;
        monsterAreaExamples.Clear();
        monsterAreaExamples = null;
        wallAirExamples.Clear();
        wallAirExamples = null;
        npcExamples.Clear();
        npcExamples = null;
        transferPoints.Clear();
        transferPoints = null;
        flyPoints.Clear();
        flyPoints = null;
    }
}

public class MonsterSetUtility
{
    public static MonsterSet GetMonsterSet(LuaBytes bytes)
    {
        // Null or zero-length data returns null rather than an empty set.
        if (bytes == null || bytes.GetBytes().Length == 0)
            return null;

        BytesReader reader = new BytesReader(bytes.GetBytes());
        MonsterSet monsterSet = new MonsterSet();
        // This first int must be consumed so the reader reaches the first section count; its value
        // is not stored.
        int guids = reader.ReadInt();

        int count = reader.ReadInt();
        for (int i = 0; i < count; i++)
        {
            // Top-level monsters carry the shared base fields after their own fields, because
            // isCommon defaults to true.
            MonsterExample example = GetMonsterExample(reader);
            monsterSet.monsterExamples.Add(example);           
        }

        count = reader.ReadInt();
        for (int i = 0; i < count; i++)
        {
            // Top-level groups read the base fields first, then their own fields.
            MonsterGroupExample example = GetMonsterGroupExample(reader);
            monsterSet.monsterGroupExamples.Add(example);           
        }

        count = reader.ReadInt();
        for (int i = 0; i < count; i++)
        {
            MonsterAreaExample example = new MonsterAreaExample();
            // The area order is: base fields, guid, allDieIsRefresh, createNum, spawn points,
            // inevitable monsters, inevitable groups, random monsters, then random groups. This
            // blob order differs from the field order in MonsterAreaExample.
            GetExampleBase(example, reader);
            example.guid = reader.ReadInt();
            example.allDieIsRefresh = reader.ReadByteToBool();
            example.createNum = reader.ReadInt();
            int vectorCount = reader.ReadInt();
            for (int j = 0; j < vectorCount; j++)
            {
                // C# evaluates arguments left to right, so the first float is x and the second is
                // z, with y fixed at 0.
                example.monsterPoints.Add(new Vector3(reader.ReadFloat(), 0, reader.ReadFloat()));
            }
            vectorCount = reader.ReadInt();
            for (int j = 0; j < vectorCount; j++)
            {
                // Members nested in an area skip the base fields (isCommon false), so they keep
                // the default position, rotation and patrol data.
                example.inevitableMonsters.Add(GetMonsterExample(reader,false));
            }
            vectorCount = reader.ReadInt();
            for (int j = 0; j < vectorCount; j++)
            {
                example.inevitableMonsterGroups.Add(GetMonsterGroupExample(reader,false));
            }
            vectorCount = reader.ReadInt();
            for (int j = 0; j < vectorCount; j++)
            {
                example.randomMonsters.Add(GetMonsterExample(reader,false));
            }
            vectorCount = reader.ReadInt();
            for (int j = 0; j < vectorCount; j++)
            {
                example.randomMonsterGroups.Add(GetMonsterGroupExample(reader,false));
            }
            monsterSet.monsterAreaExamples.Add(example);
        }

        count = reader.ReadInt();
        for (int i = 0; i < count; i++)
        {
            // Walls do not use GetExampleBase; their order is guid, plane position, Euler
            // rotation, scale, isMonsterPass, then isStartTrigger.
            WallAirExample example = new WallAirExample();
            example.guid = reader.ReadInt();
            Vector2 planePos = reader.ReadVector2();
            example.position = new Vector3(planePos.x, 0, planePos.y);
            example.rotation = Quaternion.Euler(reader.ReadVector3());
            example.scale = reader.ReadVector3();
            example.isMonsterPass = reader.ReadByteToBool();
            example.isStartTrigger = reader.ReadByteToBool();
            monsterSet.wallAirExamples.Add(example);
        }

        count = reader.ReadInt();
        for (int i = 0; i < count; i++)
        {
            // NPCs read base-like fields inline in their own order, with ridii before npcType and
            // the patrol list last, so GetExampleBase cannot be reused here.
            NPCExample example = new NPCExample();
            example.guid = reader.ReadInt();
            example.npcID = reader.ReadInt();
            example.isStartTrigger = reader.ReadByteToBool();
            example.patrolType = (PatrolModel)reader.ReadByte();
            Vector2 planePos = reader.ReadVector2();
            example.position = new Vector3(planePos.x, 0, planePos.y);
            example.rotation = Quaternion.Euler(reader.ReadVector3());
            example.ridii = reader.ReadFloat();
            example.npcType = (NPCType)reader.ReadByte();
            example.npcLevel = reader.ReadInt();
            example.attackMode = (AttackModel)reader.ReadInt();
            example.hateGroup = reader.ReadInt();
            example.hateScope = reader.ReadFloat();
            example.refreshInterval = reader.ReadInt();
            example.strangeDelay = reader.ReadInt();
            int patrolCount = reader.ReadInt();
            for (int j = 0; j < patrolCount; j++)
            {
                Vector2 patrolPos = reader.ReadVector2();
                example.patrolList.Add(new Vector3(patrolPos.x, 0, patrolPos.y));
            }
            monsterSet.npcExamples.Add(example);
        }

        count = reader.ReadInt();
        for (int i = 0; i < count; i++)
        {
            FuncPoint example = new FuncPoint();
            example.pointID = reader.ReadInt();
            // The position is x then z with y at 0, and the three Euler angles follow in x, y, z
            // order.
            example.position = new Vector3(reader.ReadFloat(), 0, reader.ReadFloat());
            example.eulerAngles = new Vector3(reader.ReadFloat(),reader.ReadFloat(),reader.ReadFloat());
            monsterSet.transferPoints.Add(example);
        }

        count = reader.ReadInt();
        for (int i = 0; i < count; i++)
        {
            FLYPointExample example = new FLYPointExample();
            example.guid = reader.ReadInt();
            example.targetGuid = reader.ReadInt();
            example.coolDown = reader.ReadFloat();
            example.speed = reader.ReadFloat();
            example.state = reader.ReadInt();
            example.triggerRadius = reader.ReadFloat();
            example.maxHeight = reader.ReadFloat();
            example.nsoundEffectID = reader.ReadInt();
            // value is stored as a string and parsed; text that is not an integer makes int.Parse
            // throw and aborts the whole decode.
            example.value = int.Parse(reader.ReadString());
            example.position = new Vector3(reader.ReadFloat(),reader.ReadFloat(),reader.ReadFloat());
            monsterSet.flyPoints.Add(example);
        }

        return monsterSet;
    }

    /// <summary>
    /// Reads guid, enemyID, monsterLevel, attackMode, hateGroup, hateScope and weight, then the
    /// base fields only when isCommon is true; nested monsters pass false.
    /// </summary>
    static private MonsterExample GetMonsterExample(BytesReader reader, bool isCommon = true)
    {
        {
            MonsterExample monsterExample = new MonsterExample();
            monsterExample.guid = reader.ReadInt();
            monsterExample.enemyID = reader.ReadInt();
            monsterExample.monsterLevel = reader.ReadInt();
            monsterExample.attackMode = (AttackModel)reader.ReadInt();
            monsterExample.hateGroup = reader.ReadInt();
            monsterExample.hateScope = reader.ReadFloat();
            monsterExample.weight = reader.ReadInt();
            if (isCommon)
            {
                GetExampleBase(monsterExample, reader);
            }
            return monsterExample;
        }
    }

    /// <summary>
    /// Reads the base fields first when isCommon is true, then guid, weight and a count of member
    /// monsters, each read without base fields.
    /// </summary>
    static private MonsterGroupExample GetMonsterGroupExample(BytesReader reader, bool isCommon = true)
    {
        MonsterGroupExample groupExample = new MonsterGroupExample();
        if (isCommon)
        {
            GetExampleBase(groupExample, reader);
        }
        groupExample.guid = reader.ReadInt();
        groupExample.weight = reader.ReadInt();
        int vectorCount = reader.ReadInt();
        for (int j = 0; j < vectorCount; j++)
        {
            MonsterExample groupMonsterExample = GetMonsterExample(reader,false);
            groupExample.monsterList.Add(groupMonsterExample);
        }
        return groupExample;
    }

    /// <summary>
    /// Reads isStartTrigger, patrolType, plane position, Euler rotation, refreshInterval,
    /// strangeDelay, ridii and patrol points, in that order. A null example reads nothing and
    /// leaves the reader where it was.
    /// </summary>
    static private void GetExampleBase(ExampleBase example, BytesReader reader)
    {
        if (example != null)
        {
            example.isStartTrigger = reader.ReadByteToBool();
            example.patrolType = (PatrolModel)reader.ReadByte();
            Vector2 planePos = reader.ReadVector2();
            example.position = new Vector3(planePos.x, 0, planePos.y);
            example.rotation = Quaternion.Euler(reader.ReadVector3());
            example.refreshInterval = reader.ReadInt();
            example.strangeDelay = reader.ReadInt();
            example.ridii = reader.ReadFloat();
            // Patrol points are appended, so calling this twice on one example doubles the list.
            int patrolCount = reader.ReadInt();
            for (int i = 0; i < patrolCount; i++)
            {
                Vector2 patrolPos = reader.ReadVector2();
                example.patrolList.Add(new Vector3(patrolPos.x, 0, patrolPos.y));
            }
        }
    }
}
