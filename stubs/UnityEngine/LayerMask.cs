// Stands in for the Unity engine: LayerMask; names not set up yet get the next free user layer (8..31).
namespace UnityEngine
{
    public struct LayerMask
    {
        static readonly string[] s_Names = new string[32];
        int m_Mask;

        static LayerMask()
        {
            s_Names[0] = "Default";
            s_Names[1] = "TransparentFX";
            s_Names[2] = "Ignore Raycast";
            s_Names[4] = "Water";
            s_Names[5] = "UI";
        }

        public int value { get { return m_Mask; } }

        public static implicit operator LayerMask(int intVal)
        {
            LayerMask m = new LayerMask();
            m.m_Mask = intVal;
            return m;
        }

        /// <summary>
        /// Unlike Unity, which returns -1 for a name no layer has, this stub gives an unknown name
        /// the first free layer from 8 up.
        /// </summary>
        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName)) return -1;
            int index = System.Array.IndexOf(s_Names, layerName);
            if (index >= 0) return index;
            for (int i = 8; i < 32; i++)
                if (s_Names[i] == null) { s_Names[i] = layerName; return i; }
            return -1;
        }
    }
}
