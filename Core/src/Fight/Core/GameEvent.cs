namespace Fight.Core
{
    /// <summary>
    /// An event with its id and two lists of parameters, read by index.
    /// </summary>
    public class GameEvent
    {
        public GameEventID EventID;
        private float[] m_floatParams;
        private long[] m_intParams;

        public GameEvent(GameEventID id, float[] floatParams, long[] intParams)
        {
            EventID = id;
            m_floatParams = floatParams;
            m_intParams = intParams;
        }

        public float GetFloatParam(int index)
        {
            return m_floatParams[index];
        }

        public long GetIntParam(int index)
        {
            return m_intParams[index];
        }
    }
}
