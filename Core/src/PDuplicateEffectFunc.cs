/*
 * Spawns repeated copies of this effect object through a separate executor object. Start and
 * Restart only set a flag, and the next LateUpdate does the work. It builds a sibling object
 * carrying a PDuplicateExecutor and gives it an inactive clone of this object, with this component
 * removed, as its template. It then copies the timing and spread settings and restarts the
 * executor. Any previous executor object and its template are destroyed first.
 */
using UnityEngine;

public class PDuplicateEffectFunc : PEffectFunc
{
    public int count = 0;
    public float intervalTime = 0;

    public Vector3 changeRange = Vector3.zero;
    public Vector3 accumStartRot = Vector3.zero;

    private GameObject m_exeuctDuplicateObj;
    private PDuplicateExecutor m_executor;
    private bool m_bNeedInitExecutor;

    public override void Restart()
    {
        base.Restart();

        m_bNeedInitExecutor = true;
    }

    public override void Start()
    {
        base.Start();

        m_bNeedInitExecutor = true;       
    }

    /// <summary>
    /// Left empty, so enabling does not run the base Restart. Setup happens only through explicit
    /// Start or Restart calls.
    /// </summary>
    protected override void OnEnable()
    {
    }    

    protected override void LateUpdate()
    {
        base.LateUpdate();

        // Done here rather than in Start or Restart so that the executor copies the startTimePoint
        // those calls just set.
        if (m_bNeedInitExecutor)
        {
            m_bNeedInitExecutor = false;            

            InitExecutor();            
        }
    }

    void InitExecutor()
    {
        if (null != m_exeuctDuplicateObj)
        {
            if (null != m_executor && null != m_executor.m_DuplicateObj)
                Destroy(m_executor.m_DuplicateObj);
            Destroy(m_exeuctDuplicateObj);
        }

        // create a game object for execut duplicate
        string name = this.gameObject.name + "_DuplicateExecutor";
        m_exeuctDuplicateObj = new GameObject(name);
        m_exeuctDuplicateObj.transform.parent = this.transform.parent;
        m_exeuctDuplicateObj.transform.position = this.transform.position;
        m_exeuctDuplicateObj.transform.localEulerAngles = this.transform.localEulerAngles;
        m_exeuctDuplicateObj.transform.localScale = this.transform.localScale;

        m_executor = m_exeuctDuplicateObj.AddComponent<PDuplicateExecutor>();
        m_executor.m_DuplicateObj = (GameObject)Instantiate(this.gameObject);
        m_executor.m_DuplicateObj.transform.parent = this.transform.parent;

        // The template stays inactive and loses this component, so it is never drawn and does not
        // start duplicating on its own.
        m_executor.m_DuplicateObj.SetActive(false);
        PDuplicateEffectFunc duplicateEffectFunc = m_executor.m_DuplicateObj.GetComponent<PDuplicateEffectFunc>();
        if (null != duplicateEffectFunc)
        {
            Destroy(duplicateEffectFunc);
        }        

        m_executor.startTimePoint = this.startTimePoint;
        m_executor.delayTime = this.delayTime;
        m_executor.count = this.count;
        m_executor.intervalTime = this.intervalTime;
        m_executor.changeRange = this.changeRange;
        m_executor.accumStartRot = this.accumStartRot;
        // Clones are reset to this object's local scale as it was when the executor was built.
        m_executor.m_DuplicateObjOrgScale = this.transform.localScale;
        m_executor.Restart();   
    }    
}
