/*
 * Drives a UISprite's fill amount over time, upward when filledType is 0 and downward otherwise,
 * and calls the Lua function given to Play when the time runs out. Each frame Update also passes
 * the current fill to timecallbak. When the time is up it sets the fill back to 0 and stops.
 */
using UnityEngine;

using LuaInterface;

/// <summary>
/// 按照时间进行逆时针进度
/// </summary>
public class FilledAnimation : MonoBehaviour 
{
    UISprite sprite;
	public float totalTime = 0;
	LuaInterface.LuaFunction curFunc;
	float duration = 0;
	float curTime = 0;		//当前时间记数
	
	//0正向
	//其他反向
	public int filledType =0;
	public LuaFunction timecallbak = null;

    void Awake()
    {
        sprite = gameObject.GetComponent<UISprite>();
        UIUtility.ShowFillAmount(gameObject, 0);
    }

	/// <summary>
	/// 开始时间进度
	/// </summary>
	public void Play(float time, LuaInterface.LuaFunction func)
	{
        curFunc = func;
        duration = time;
		curTime = 0;

		// A preset totalTime lets the bar start part-way. With totalTime 10 and time 4, forward
		// starts at 0.6 and reverse at 0.4, and both move 0.1 per second.
		if (totalTime > 0) {
		
			if (filledType == 0) {
				UIUtility.ShowFillAmount (gameObject, (totalTime - duration) / totalTime);
			} else {
				UIUtility.ShowFillAmount (gameObject, (totalTime - (totalTime - duration))/ totalTime);
			}
		} else {
			totalTime = duration;
			if (filledType != 0) {
				UIUtility.ShowFillAmount (gameObject, 1);
			}
		}
	}

	void Update()
	{
		if (sprite != null && duration > 0) {
		
			if (filledType == 0) {
				sprite.fillAmount += Time.deltaTime / totalTime;
			} else {
				sprite.fillAmount -= Time.deltaTime / totalTime;
			}

			curTime += Time.deltaTime;

			if (timecallbak != null) {
				timecallbak.Call(sprite.fillAmount);
			}

			if (curTime >= duration) 
			{
				curTime = 0;
				UIUtility.ShowFillAmount(gameObject, 0);

				duration = 0;
				curFunc.Call();
				timecallbak = null;
			}
		}
	}
}
