/*
 * Base for area hit tests. A subclass supplies CheckInArea, and Check runs it over the list given
 * by SetCheckList, collects the entities that pass into inAreaList and hands that list to
 * checkDoneHandler.
 */
using System.Collections.Generic;
using Fight.Core;
using UnityEngine;

public abstract class AreaCheckBase
{
    protected List<Entity> checkList;

    public Transform areaTarget;

    protected Vector3 m_offPosition;

    protected System.Action<List<Entity>> checkDoneHandler;

    protected List<Entity> inAreaList = new List<Entity>();

    public abstract bool CheckInArea(Entity target);

    public void SetCheckList(List<Entity> list)
    {
        checkList = list;
    }

    public virtual void Check()
    {
        inAreaList.Clear();
        if (checkList != null)
        {
            for (int i = 0; i < checkList.Count; i++)
            {
                if (CheckInArea(checkList[i]))
                {
                    inAreaList.Add(checkList[i]);
                }
            }

            // The handler receives inAreaList itself, and the next Check clears it, so a caller
            // that keeps the result must copy it.
            if (checkDoneHandler != null)
                checkDoneHandler(inAreaList);
        }
        else
        {
            if (checkDoneHandler != null)
                checkDoneHandler(inAreaList);
        }
    }
}
