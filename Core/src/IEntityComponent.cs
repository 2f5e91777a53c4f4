/*
 * Base for entity components: keeps the owning entity and offers an overridable Dispose.
 */
using Fight.Core;

public class IEntityComponent
{
    protected Entity m_owner;

    protected IEntityComponent(Entity owner)
    {
        m_owner = owner;
    }

    public virtual void Dispose() { }
}
