/*
 * NGUI layer whose update hooks are empty, so setting layers only records values.
 */
using UnityEngine;

namespace Core.UI
{
    public class UINGUILayer : UILayer
    {

        protected override void UpdateGlobalLayer()
        {
        }

        protected override void UpdateLocalLayer()
        {
        }
    }
}
