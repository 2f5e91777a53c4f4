/// <summary>
/// Node of BetterLinkedList; Recycle clears Value and Previous and reuses Next for the free chain.
/// </summary>
public class BetterLinkedListNode<T>
{
    public T Value;
    public BetterLinkedListNode<T> Next;
    public BetterLinkedListNode<T> Previous;
}
