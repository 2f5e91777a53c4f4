/*
 * Plays a flipbook from a sprite sheet of row by col cells by moving the material's texture
 * offset. It shows one frame every duration / frameCount seconds once delayTime has passed. Frames
 * are numbered left to right with the top row first. Playback starts at startFrame and runs
 * frameCount frames, then either starts over when isRepeat is set or marks the effect ended.
 */
using UnityEngine;

public class PSpriteEffectFunc : PEffectFunc
{
    // 执行一次精灵帧动画所需要的时间
    public float duration = 1;

    // 精灵编发图的行数
    public int row = 1;

    // 精灵编发图的列数
    public int col = 1;

    // 贴图动画的帧数
    public int frameCount = 0;

    // 贴图的开始帧的序号
    public int startFrame = 1;

    // 是否循环播放
    public bool isRepeat = false;

    float xOffsetDelta;
    float yOffsetDelta;

    float frameTime;
    float startFrameTime;
    int alreadyPlayCount;

    Material myMaterial;

    public override void Start()
    {
        base.Start();
        xOffsetDelta = 1.0f / col;
        yOffsetDelta = 1.0f / row;
        frameTime = duration / frameCount;
        startFrameTime = startTimePoint + delayTime;

        // 播放计数从startFrame - 1开始
        alreadyPlayCount = startFrame - 1;

        myMaterial = Material;
        if (myMaterial != null)
        {
            // Scales the texture to one cell and starts at offset zero, the bottom-left cell,
            // until the first frame is shown.
            myMaterial.mainTextureScale = new Vector2(1.0f / col, 1.0f / row);
            myMaterial.mainTextureOffset = new Vector2(0.0f, 0.0f);
        }
    }

    public override void Restart()
    {
        base.Restart();
        alreadyPlayCount = startFrame - 1;
        startFrameTime = startTimePoint + delayTime;
    }

    protected override void LateUpdate()
    {
        // startFrameTime holds the next frame's due time, so between frames this returns early and
        // the current cell stays on screen.
        if (Time.time < startFrameTime || IsEnd || myMaterial == null)
        {
            return;
        }

        base.LateUpdate();

        if (alreadyPlayCount < frameCount + startFrame - 1)
        {
            // With col 4, row 2 and frame index 5, frameRow is 1 and frameCol is 1, giving offset
            // (0.25, 0). Row 0 maps to y 0.5, the upper half.
            int frameRow = Mathf.FloorToInt(alreadyPlayCount / (float)col);
            int frameCol = alreadyPlayCount - frameRow * this.col;
            float texOffsetX = frameCol * xOffsetDelta;
            float texOffsetY = ((this.row - 1) - frameRow) * yOffsetDelta;

            myMaterial.mainTextureOffset = new Vector2(texOffsetX, texOffsetY);

            startFrameTime = Time.time + frameTime;

            // When a frame lasts longer than frameTime, whole missed frames are skipped: with
            // frameTime 0.02 and a 0.05 second frame, the index moves by 2.
            alreadyPlayCount += Mathf.Max(1, Mathf.FloorToInt(Time.deltaTime / frameTime));
        }
        else
        {
            if (isRepeat)
            {
                alreadyPlayCount = startFrame - 1;
            }
            else
            {
                IsEnd = true;
            }
        }
    }
}
