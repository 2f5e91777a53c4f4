/*
 * Scrolls the texture offset of one of the renderer's shared materials at a constant speed. Start
 * and Restart set the tiling and reset the offset to offsetX, offsetY. After delayTime, each
 * LateUpdate adds speed times the frame time to the offset. IsEnd always returns true.
 */
using UnityEngine;

public class PUvEffectFunc : PEffectFunc
{
    public float speedX, speedY, tilingX, tilingY;
    public float offsetX, offsetY;
    public int materialIndex = 0;
    float x, y;
    Material myMaterial;

    public override bool IsEnd
    {
        get
        {
            return true;
        }
    }

    public override void Start()
    {
        base.Start();

        // An index at or past the material count leaves myMaterial null, and LateUpdate then does
        // nothing. The materials are shared, so the scroll shows on every renderer that uses the
        // chosen one.
        if (materialIndex < this.Materials.Length)
        {
            myMaterial = Materials[materialIndex];
        }
        x = offsetX;
        y = offsetY;
        if (myMaterial != null)
        {
            myMaterial.mainTextureScale = new Vector2(tilingX, tilingY);
            myMaterial.mainTextureOffset = new Vector2(x, y);
        }
    }

    public override void Restart()
    {
        base.Restart();
        x = offsetX;
        y = offsetY;
        if (myMaterial != null)
        {
            myMaterial.mainTextureScale = new Vector2(tilingX, tilingY);
            myMaterial.mainTextureOffset = new Vector2(x, y);
        }
    }

    protected override void LateUpdate()
    {
        if (myMaterial == null)
        {
            return;
        }

        base.LateUpdate();

        if (Time.time >= startTimePoint + delayTime)
        {
            // Speeds are in texture units per second: speedX 0.5 moves the offset by half a tile
            // width each second.
            x += Time.deltaTime * speedX;
            y += Time.deltaTime * speedY;

            myMaterial.mainTextureOffset = new Vector2(x, y);
        }
    }
}
