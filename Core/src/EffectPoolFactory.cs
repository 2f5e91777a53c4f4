/// <summary>
/// Hands out effect curves from one pool per curve type; a recycled curve is disposed first so it
/// drops its links to the old effect.
/// </summary>
public class EffectPoolFactory
{
    public T GetItem<T>() where T : PCurveBase, new()
    {
        return ObjectPool.GetItem<T>();
    }

    public void Recycle(PCurveBase item)
    {
        if (item == null)
            return;
        item.Dispose();
        ObjectPool.Recycle(item);
    }
}
