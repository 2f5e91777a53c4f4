/*
 * Keeps items in a binary max-heap ordered by the supplied comparer, so Peek and Pop give the item
 * the comparer ranks highest. The backing list is 1-based: slot 0 holds a default(T) placeholder
 * added by the first Push, the children of slot i sit at 2i and 2i+1, and its parent sits at i/2.
 * Push sifts up with __heapUp, RemoveAt sifts down and then up, and the private __adjust and
 * __heapSort helpers rebuild or sort the same list in place.
 */
using System.Collections;
using System.Collections.Generic;

class MaxHeap<T>
{
    private IComparer<T> m_pComparer;
    List<T> m_vHeap = new List<T>();
    public MaxHeap(IComparer<T> comparer)
    { 
        m_pComparer = comparer;
    }

    // pop max element out.
    public T Pop()
    {
        // Count > 1 means at least one real item exists beyond the placeholder; an empty heap
        // returns default(T), which cannot be told apart from a stored default value.
        if (m_vHeap.Count > 1)
        {
            T root = m_vHeap[1];
            RemoveAt(1);
            return root;
        }
        return default(T);
    }

    // peek max element out.
    public T Peek()
    {
        if (m_vHeap.Count > 1)
        {
            return m_vHeap[1];
        }
        return default(T);
    }

    public void Push(T value)
    {
        // Inserts the index-0 placeholder once so the first real item lands at slot 1. Example:
        // with [_, 5, 3], pushing 7 puts it at slot 3; its parent at slot 1 holds 5, and since 5 <
        // 7 they swap, giving [_, 7, 3, 5].
        if (m_vHeap.Count == 0)
        {
            m_vHeap.Add(default(T));
        }
        m_vHeap.Add(value);
        __heapUp(m_vHeap.Count - 1);
    }

    public void RemoveAt(int index)
    {
        // The last element is moved into the hole and sifted down before the tail is dropped.
        // __heapDown therefore counts the soon-removed tail as out of range by using Count-2.
        // Moved into a hole below the root it may also be larger than its new parent.
        m_vHeap[index] = m_vHeap[m_vHeap.Count - 1];
        // Example: removing slot 1 from [_, 9, 7, 8, 1] copies 1 into slot 1 and gives total 3;
        // the larger child, 8 at slot 3, is swapped up to give [_, 8, 7, 1, 1], and dropping the
        // tail leaves [_, 8, 7, 1].
        __heapDown(index);
        m_vHeap.RemoveAt(m_vHeap.Count - 1);
        if (index < m_vHeap.Count)
            __heapUp(index);
    }

    public void Remove(T element)
    {
        int index = -1;
        // The search is linear in list order from slot 1 and uses Equals, so only the first equal
        // item is removed, and an absent item leaves the heap unchanged.
        for (int i = 1; i < m_vHeap.Count; i++)
        { 
            if(m_vHeap[i].Equals(element))
            {
                index = i;
                break;
            }

        }
        if (index == -1)
            return;
        RemoveAt(index);
    }

    public bool Contains(T element)
    {
        for (int i = 1; i < m_vHeap.Count; i++)
        {
            if (m_vHeap[i].Equals(element))
            {
                return true;
            }

        }
        return false;
    }

    public int Size()
    {
        // Excludes the placeholder; before any Push the list is empty and the size is 0.
        return m_vHeap.Count > 0 ? m_vHeap.Count - 1 : 0;
    }

    public T Find(System.Predicate<T> match)
    {
        return m_vHeap.Find(match);
    }

    private void __heapUp(int index)
    {
        if (index > 1)
        {
            int parentIdx = index / 2;
            T element = m_vHeap[parentIdx];
            T orign = m_vHeap[index];
            // The child moves up while its parent ranks lower; equal items stay put, and the
            // recursion stops at slot 1.
            if (m_pComparer.Compare(element, orign) < 0)
            {
                T temp = m_vHeap[parentIdx];
                m_vHeap[parentIdx] = m_vHeap[index];
                m_vHeap[index] = temp;
                __heapUp(parentIdx);
            }
        }
    }

    private void __heapDown(int index)
    {
        int total = m_vHeap.Count - 2;
        int toBeChanged = -1;

        // if no child of this node, return
        if (2 * index > total)
            return;

        // if only left child, toBeChanged ==> left child.
        if (2 * index < total)
        {
            toBeChanged = 2 * index;
            // Both children exist here, and the one the comparer ranks higher is chosen so that
            // the larger value rises.
            if (m_pComparer.Compare(m_vHeap[toBeChanged], m_vHeap[toBeChanged + 1]) < 0)
                toBeChanged = toBeChanged + 1;
        }
        else if (2 * index == total)
        {
            toBeChanged = 2 * index;
        }

        // Swaps only when the chosen child outranks the parent, then continues from the child's
        // slot.
        if (m_pComparer.Compare(m_vHeap[toBeChanged], m_vHeap[index]) > 0)
        {
            T temp = m_vHeap[toBeChanged];
            m_vHeap[toBeChanged] = m_vHeap[index];
            m_vHeap[index] = temp;
            __heapDown(toBeChanged);
        }
    }

    private void __adjust()
    {
        // Builds heap order bottom-up over slots 1..Count-1, sifting each internal node from the
        // last parent back to the root.
        for (int i = m_vHeap.Count / 2; i > 0; --i)
            __adjust(i, m_vHeap.Count - 1);
    }

    private void __adjust(int i, int n)
    {
        int j;
        // An iterative sift-down bounded by n instead of Count, so __heapSort can keep the already
        // sorted tail out of range.
        while (i <= n / 2)
        {
            j = i * 2;
            if (j + 1 <= n && m_pComparer.Compare(m_vHeap[j], m_vHeap[j + 1]) < 0)
                ++j;
            if (m_pComparer.Compare(m_vHeap[i], m_vHeap[j]) < 0)
            {
                T tempT = m_vHeap[i];
                m_vHeap[i] = m_vHeap[j];
                m_vHeap[j] = tempT;
                i = j;
            }
            else
                break;
        }
    }

    private void __heapSort()
    {
        // Moves the current maximum to slot i and re-heaps slots 1..i-1; afterwards slots
        // 1..Count-1 are in ascending comparer order rather than heap order.
        for (int i = m_vHeap.Count - 1; i > 0; --i)
        {
            T tempT = m_vHeap[i];
            m_vHeap[i] = m_vHeap[1];
            m_vHeap[1] = tempT;
            __adjust(1, i - 1);
        }
    }
}
