/*
 * IModifier is a base whose virtual methods do nothing and return null. StunStateModifier does not
 * derive from it and keeps a count per key.
 */
using System.Collections.Generic;

public class IModifier
{
    public IModifier()
    {
        
    }
    public virtual void Modify(int key, object value)
    {

    }
    public virtual void Revert(int key, object value)
    {

    }
    public virtual object GetValue()
    {
        return null;
    }
}

// -----------------
public class StunStateModifier
{
    private Dictionary<int, int> m_kvModifier = new Dictionary<int, int>();

    public StunStateModifier()
    {

    }

    /// <summary>
    /// Example: Modify(5) twice gives count 2. One Revert(5) leaves 1 and GetValue stays true; a
    /// second Revert(5) removes key 5.
    /// </summary>
    public void Modify(int key)
    {
        if (!m_kvModifier.ContainsKey(key))
        {
            m_kvModifier[key] = 0;
        }

        m_kvModifier[key] += 1;
    }
    public void Revert(int key)
    {
        // Reverting a key that is not present does nothing.
        if (m_kvModifier.ContainsKey(key))
        {
            int ret = m_kvModifier[key];
            ret--;
            if (ret > 0)
            {
                m_kvModifier[key] = ret;
            }
            else
            {
                m_kvModifier.Remove(key);
            }
        }
    }

    /// <summary>
    /// Returns a boxed bool that is true while any key is present.
    /// </summary>
    public object GetValue()
    {
        return m_kvModifier.Count > 0 ? true : false;
    }
}
