/*
 * Turns a curve of total displacement into per-frame increments; each call returns the change
 * since the previous call. With incValue 4 and a linear curve, rates 0.25 and then 0.5 each return
 * 1.
 */
using UnityEngine;

//********AnimCurve相对坐标位移类
public class SeTranslateCurve
{
    private AnimationCurve animCurve;
    //方向边界值
    private float incValue;
    //前一帧的值
    private float beforeValue = 0;

    //压入动画曲线 和相应xyz或者方向向量
    public void SetAnimationCurve(AnimationCurve animCurve, float incValue)
    {
        this.animCurve = animCurve;
        this.incValue = incValue;
        beforeValue = 0;
    }

    //每帧更新 数据计算
    public float EvaluateUpdate(float rate)
    {
        float curveRate = animCurve.Evaluate(rate);
        float val = incValue * curveRate;
        float incVal = val - beforeValue;
        beforeValue = val;
        return incVal;
    }
}
