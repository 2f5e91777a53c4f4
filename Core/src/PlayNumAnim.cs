/*
 * Counts a UILabel from one integer to another over a time in seconds, showing the truncated
 * running value, then shows the exact target and calls an optional Lua function. ResetAnim sets up
 * and pauses the count; PlayAnim starts it.
 */
using UnityEngine;
using LuaInterface;

public class PlayNumAnim : MonoBehaviour
{
    private UILabel showLabel;
    private LuaFunction callBack;

    private float initialNum;
    private int targetNum;

    private float farmeNum;
    private bool isPlay;

    public void ResetAnim(GameObject lab, float time, int num1, int num2, LuaFunction callBack)
    {
        initialNum = num1;
        targetNum = num2;
        showLabel = lab.GetComponent<UILabel>();
        this.callBack = callBack;

        isPlay = false;

        // Units per second, positive when counting down. Example: 100 to 40 over 2 s gives 30, so
        // a 0.02 s frame subtracts 0.6. Equal numbers give 0, and the first playing frame shows
        // the target and calls back.
        farmeNum = (num1 - num2) / time;
    }

    public void PlayAnim()
    {
        isPlay = true;
    }

    /// <summary>
    /// Snaps to the target and stops without calling the callback.
    /// </summary>
    public void FinishAnim()
    {
        if (showLabel != null)
            showLabel.text = targetNum.ToString();
        isPlay = false;
    }

    private void Update()
    {
        if (!isPlay)
            return;

        float dNum = farmeNum * Time.deltaTime;
        // The else branch counts up: the rate is negative, so subtracting raises the value.
        if (farmeNum > 0)
        {
            if (initialNum - dNum > targetNum)
            {
                initialNum -= dNum;
                showLabel.text = ((int)initialNum).ToString();
            }
            else
            {
                showLabel.text = targetNum.ToString();
                isPlay = false;

                if (callBack != null)
                    callBack.Call();
            }
        }
        else
        {
            if (initialNum - dNum < targetNum)
            {
                initialNum -= dNum;
                showLabel.text = ((int)initialNum).ToString();
            }
            else
            {
                showLabel.text = targetNum.ToString();
                isPlay = false;

                if (callBack != null)
                    callBack.Call();
            }
        }
    }
}
