/*
 * Copies the sibling Entity's id, camp, level, movement flag, hp, model and AI state into public
 * fields every frame, so they can be watched on the component. Awake takes the first snapshot of
 * these values.
 */
using UnityEngine;
using Fight.Core;

public class SceneItemTrace : MonoBehaviour
{
    private Entity data;

    public long GID;
    public int CAMP;
    public int levelid;
    public bool isMoveing;
    public float hp;
    public GameObject modlegameobject;
    public Transform t;

    public string CUR_AI = string.Empty;
    public string CUR_STATE = string.Empty;
    
    void Awake ()
	{
        data = GetComponent<Entity>();

        GID = data.GID;
        CAMP = data.Camp;

        isMoveing = data.IsMoving;
        hp = data.HP;
        modlegameobject = data.ModelGameObject;
        t = data.ModelTransform;
    }
	
	void Update ()
	{
        if (data == null)
        {
            return;
        }

        GID = data.GID;
        CAMP = data.Camp;

        isMoveing = data.IsMoving;

        // The level is only refreshed when item data exists; otherwise it keeps its previous
        // value.
        if (data.GetItemVo() != null)
        {
            levelid = data.GetItemVo().LevelId;
        }

        modlegameobject = data.ModelGameObject;
        t = data.ModelTransform;

        hp = data.HP;


        var ai = data.AiController;
        // With no AI controller, or no current state, the AI strings keep their last values.
        if (ai != null)
        {
            CUR_AI = ai.ToString();
            if (ai.CurState != null)
            {
                CUR_STATE = ai.CurState.ToString();
            }
        }
	}
}
