// Stands in for the Unity engine: Random.
namespace UnityEngine
{
    public static class Random
    {
        static System.Random s_Random = new System.Random();
        static int s_Seed;

        public static int seed
        {
            get { return s_Seed; }
            set { s_Seed = value; s_Random = new System.Random(value); }
        }

        public static float value { get { return (float)s_Random.NextDouble(); } }

        /// <summary>
        /// NextDouble never reaches 1, so max itself is never returned here, while Unity's float
        /// Range and value may return it.
        /// </summary>
        public static float Range(float min, float max) { return min + (float)s_Random.NextDouble() * (max - min); }

        public static int Range(int min, int max) { return max <= min ? min : s_Random.Next(min, max); }

        public static Vector2 insideUnitCircle
        {
            get
            {
                float a = Range(0f, Mathf.PI * 2f), r = Mathf.Sqrt(value);
                return new Vector2(Mathf.Cos(a) * r, Mathf.Sin(a) * r);
            }
        }
    }
}
