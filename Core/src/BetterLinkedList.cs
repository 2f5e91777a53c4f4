/// <summary>
/// A doubly linked list that keeps removed nodes for reuse, so refilling it every frame allocates
/// nothing once it has grown.
/// </summary>
public class BetterLinkedList<T>
{
    private BetterLinkedListNode<T> m_first;
    private BetterLinkedListNode<T> m_last;
    private BetterLinkedListNode<T> m_free;

    public BetterLinkedListNode<T> First { get { return m_first; } }

    public BetterLinkedListNode<T> AddLast(T value)
    {
        BetterLinkedListNode<T> node = m_free;
        if (node != null)
            m_free = node.Next;
        else
            node = new BetterLinkedListNode<T>();
        node.Value = value;
        node.Next = null;
        node.Previous = m_last;
        if (m_last != null)
            m_last.Next = node;
        else
            m_first = node;
        m_last = node;
        return node;
    }

    /// <summary>
    /// The node goes back to the free list; read its Next before removing it.
    /// </summary>
    public void Remove(BetterLinkedListNode<T> node)
    {
        if (node.Previous != null)
            node.Previous.Next = node.Next;
        else
            m_first = node.Next;
        if (node.Next != null)
            node.Next.Previous = node.Previous;
        else
            m_last = node.Previous;
        Recycle(node);
    }

    public void Clear()
    {
        while (m_first != null)
        {
            BetterLinkedListNode<T> next = m_first.Next;
            Recycle(m_first);
            m_first = next;
        }
        m_last = null;
    }

    private void Recycle(BetterLinkedListNode<T> node)
    {
        node.Value = default(T);
        node.Previous = null;
        node.Next = m_free;
        m_free = node;
    }
}
