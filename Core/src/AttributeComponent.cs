/*
 * Tracks the owner's stun flag through a StunStateModifier, which counts ModifyStunState and
 * RevertStunState calls per key; IsStun stays true while any count remains.
 */
using Fight.Core;

public class AttributeComponent
{
    private StunStateModifier m_stunModifier = new StunStateModifier();

    public AttributeComponent(Entity owner)
    {

    }

    public void ModifyStunState(int key)
    {
        m_stunModifier.Modify(key);
    }
    public void RevertStunState(int key)
    {
        m_stunModifier.Revert(key);
    }

    public bool IsStun
    {
        get
        {
            return (bool)m_stunModifier.GetValue();
        }
    }
    

}
