/*
 * Creates clones of a template object over time. Restart sets the first spawn time to
 * startTimePoint plus delayTime. From then on, Update instantiates one clone beside this object,
 * places it randomly within changeRange of this position, and turns it by accumStartRot times the
 * number of clones made so far. It then schedules the next clone intervalTime later. Every clone
 * is tracked and destroyed along with this executor.
 */
using UnityEngine;
using System.Collections.Generic;

public class PDuplicateExecutor : MonoBehaviour
{
    public float startTimePoint = 0;
    public float delayTime = 0;
    public int count = 0;
    public float intervalTime = 0;
    public GameObject m_DuplicateObj;
    public Vector3 m_DuplicateObjOrgScale;
    int alreadyCloneCount = 0;

    public List<GameObject> m_objlist;

    public Vector3 changeRange = Vector3.zero;
    public Vector3 accumStartRot = Vector3.zero;

    /// <summary>
    /// Starts at float.MaxValue so that nothing spawns until Restart sets a real time.
    /// </summary>
    float startDupTimePoint = float.MaxValue;

    public void Restart()
    {
        alreadyCloneCount = 0;
        startDupTimePoint = startTimePoint + delayTime;
    }

    void Start()
    {       
        m_objlist = new List<GameObject>();
    }

    void OnDestroy()
    {
        for (int i = 0; i < m_objlist.Count; ++i)
        {
            if (m_objlist[i] != null)
            {
                Destroy(m_objlist[i]);
            }            
        }
        m_objlist.Clear();
        m_objlist = null;
    }

    void Update()
    {
        if (Time.time < startDupTimePoint)
        {
            return;
        }

        //clone count is any, but must(>0)
        if (count == 0)
        {
            AddCloneObject();
            startDupTimePoint = Time.time + intervalTime;
            ++alreadyCloneCount;
        }
        else
        {
            // Once alreadyCloneCount reaches count, the spawn time stops moving and Update does
            // nothing more.
            if (alreadyCloneCount < count)
            {
                AddCloneObject();
                ++alreadyCloneCount;

                startDupTimePoint = Time.time + intervalTime;
            }
        }        
    }

    void AddCloneObject()
    {
        GameObject dupObj = (GameObject)Instantiate(m_DuplicateObj);
        EffectUtility.SetParent(this.transform.parent, dupObj.transform);
        PDuplicateEffectFunc duplicateEff = dupObj.GetComponent<PDuplicateEffectFunc>();
        Destroy(duplicateEff);

        Vector3 pos = this.transform.position;
        // calculate range pos
        float xLength = UnityEngine.Random.Range(-changeRange.x, changeRange.x) + pos.x;
        float yLength = UnityEngine.Random.Range(-changeRange.y, changeRange.y) + pos.y;
        float zLength = UnityEngine.Random.Range(-changeRange.z, changeRange.z) + pos.z;
        dupObj.transform.position = new Vector3(xLength, yLength, zLength);

        // With accumStartRot (0, 30, 0), the third clone (alreadyCloneCount 2) is turned 60
        // degrees about Y relative to this object's local rotation.
        Vector3 rotEuler = accumStartRot * alreadyCloneCount;
        dupObj.transform.localRotation = this.transform.localRotation * Quaternion.Euler(rotEuler);

        if (!dupObj.activeSelf)
        {
            dupObj.SetActive(true);
        }

        dupObj.transform.localScale = m_DuplicateObjOrgScale;

        EffectUtility.RestartTransform(dupObj.transform, false, this.transform);

        m_objlist.Add(dupObj);
    }
}
