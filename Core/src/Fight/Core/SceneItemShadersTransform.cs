/*
 * Animates a pulsing rim light on an entity. SetShaderId swaps the entity's shader to a rim-light
 * shader and picks a rim colour by id. Each FixedUpdate then advances a four-phase loop that sets
 * the rim width. Id 0 stops the loop and restores the entity's materials. The entity, phase and
 * elapsed time live in fields shared by the setters and the update, so the pulse only shows after
 * SetShaderId has been given an entity.
 */
using UnityEngine;

namespace Fight.Core
{
    /// <summary>
    /// Seldetia动画shader处理器
    /// </summary>
    public class SceneItemShadersTransform
    {
        /// <summary>
        /// Entity whose renderer receives the shader and its parameters. It is set only when the id
        /// changes, and Clear and FixedUpdate reuse it.
        /// </summary>
        Entity sceneItem;

        private bool playing = false;
        private int shaderId;

        Color color = Color.white;
        private Shader rimShader;
        private float changeDuration;
        private float minStopDuration;
        private float maxStopDuration;
        private float runTime;
        private float rimWidthMin;
        private float rimWidthMax = 1f;
        /// <summary>
        /// Current phase, advanced cyclically by FixedUpdate: 0 holds at the minimum, 1 grows, 2
        /// holds at the maximum, 3 shrinks.
        /// </summary>
        private int step = 1;
        public SceneItemShadersTransform()
        {
        }

        public void SetShaderId(Entity item, int id)
        {
            // Only a new id swaps the shader, so repeated calls with the same id keep the running
            // phase. Either way, one update tick runs straight away.
            if (shaderId != id)
            {
                shaderId = id;
                this.sceneItem = item;
                if(item != null)
                {
                    SwitchShaderId(item, id);
                }
            }

            this.FixedUpdate();
        }

        public void Clear()
        {
            // Id 0 makes SwitchShaderId stop the pulse and reset the materials of the last entity
            // set.
            this.shaderId = 0;
            if (this.sceneItem != null)
            {
                SwitchShaderId(this.sceneItem, this.shaderId);
            }
        }

        private void SwitchShaderId(Entity item, int id)
        {
            // Ids other than 101, 102, 103 and 0 change nothing beyond this lookup.
            rimShader = Shader.Find("Seldetia/RimLight");
            if (id == 101)
            {
                
                item.rendererManager.SetShader(rimShader);
                color = Color.blue;
                item.rendererManager.SetShaderParams("_RimColor", color);


                minStopDuration = 0.2f;
                changeDuration = 0.8f;
                maxStopDuration = 0.3f;
                rimWidthMin = 0f;
                rimWidthMax = 1f;
                playing = true;
                runTime = 0f;

                // Starting in the shrink phase with runTime 0 makes the first tick draw the full
                // width of 1, after which the rim narrows.
                step = 3;
            }
            else if (id == 102)
            {
                item.rendererManager.SetShader(rimShader);
                color = Color.yellow;
                item.rendererManager.SetShaderParams("_RimColor", color);


                minStopDuration = 0.2f;
                changeDuration = 0.8f;
                maxStopDuration = 0.3f;
                rimWidthMin = 0f;
                rimWidthMax = 1f;
                playing = true;
                runTime = 0f;

                step = 3;
            }
            else if (id == 103)
            {
                item.rendererManager.SetShader(rimShader);
                color = Color.white;
                item.rendererManager.SetShaderParams("_RimColor", color);

                minStopDuration = 0.2f;
                changeDuration = 0.8f;
                maxStopDuration = 0.3f;
                rimWidthMin = 0f;
                rimWidthMax = 1f;
                playing = true;
                runTime = 0f;

                step = 3;
            }
            else if (id == 0)
            {
                playing = false;
                item.rendererManager.ResetMaterials();
            }
        }

        public void FixedUpdate()
        {
            if(playing)
            {
                float rimWidth = 0f;
                // Phases are tested in sequence without else. When one phase ends, its runTime
                // reset lets the next phase compute the width on the same tick.
                if (step == 0)
                {
                    if (runTime >= minStopDuration) {
                        runTime = 0;
                        step = 1;
                    }
                    else {
                        rimWidth = rimWidthMin;
                    }
                }
                if (step == 1)
                {
                    if (runTime >= changeDuration)
                    {
                        runTime = 0;
                        step = 2;
                    }
                    else
                    {
                        // Example with min 0, max 1 and duration 0.8: at runTime 0.4 the width is
                        // 0.5.
                        rimWidth = ((rimWidthMax - rimWidthMin) * runTime / changeDuration);
                    }
                }

                if (step == 2)
                {
                    if (runTime >= maxStopDuration)
                    {
                        runTime = 0;
                        step = 3;
                    }
                    else
                    {
                        rimWidth = rimWidthMax;
                    }
                }

                if (step == 3)
                {
                    if (runTime >= changeDuration)
                    {
                        runTime = 0;
                        step = 0;
                        rimWidth = rimWidthMin;
                    }
                    else
                    {
                        rimWidth = ((rimWidthMax - rimWidthMin) * (changeDuration - runTime) / changeDuration);
                    }
                }

                // Time advances after the width is chosen, so each phase's first tick uses runTime
                // 0. A full cycle lasts about 0.2 + 0.8 + 0.3 + 0.8 = 2.1 seconds of fixed time.
                runTime += Time.fixedDeltaTime;

                if (this.sceneItem != null)
                {
                    // The width is pushed on every tick while playing, including ticks at the
                    // minimum.
                    this.sceneItem.rendererManager.SetShaderParams("_RimWidth", rimWidth);
                }
            }
        }
    }
}
