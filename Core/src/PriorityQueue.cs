/*
 * Binary heap stored in a List of wrapper nodes, ordered by the given IComparer so that the
 * element comparing lowest sits at index 0 and comes out first. Push appends at the tail and swaps
 * upward past larger parents. __DoPop moves the last node to the root and swaps it down toward the
 * smaller child. m_tailPos and m_nSize both hold the element count and change together in Push,
 * __DoPop and Clear. Pop discards nodes flagged dirty until it reaches a clean one, and Contains
 * ignores them.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal class PriorityQueue<T>
{
    /// <summary>
    /// Wraps each element with a dirty flag, which starts false.
    /// </summary>
    private class PriorityQueueNodeWraper<L> {
        public L data;
        public bool dirty;

        public PriorityQueueNodeWraper(L _data) {
            data = _data;
            dirty = false;
        }
    };
    private List<PriorityQueueNodeWraper<T>> m_queue = new List<PriorityQueueNodeWraper<T>>();
    
    private IComparer<T> m_comparator;
     
    /// <summary>
    /// Number of occupied slots, which is also the index one past the last node.
    /// </summary>
    private int m_tailPos;
    
    private int m_nSize;
    
    public PriorityQueue(IComparer<T> comparator) {
        m_comparator = comparator;
        
        m_queue.Clear();
        
        m_tailPos = 0;
        
        m_nSize = 0;
    }
	
	// 获取队列的大小
	public int Size() {
        return m_nSize;
    }
	
	// 清除队列中的所有元素
	public void Clear() {
        m_queue.Clear();
        
        m_tailPos = 0;
        
        m_nSize = 0;
    }
	
	// 上浮算法
	public void shiftUp(int n) {
        PriorityQueueNodeWraper<T> tmp = m_queue[n];
        
        for (int parent = n / 2; n > 0 && m_comparator.Compare(tmp.data, m_queue[parent].data) < 0; n = parent, parent /= 2) {
            m_queue[n] = m_queue[parent];
        }
        
        m_queue[n] = tmp;
    }
	
	// 下沉算法
	public void shiftDown(int n) {
        PriorityQueueNodeWraper<T> tmp = m_queue[n];
        
        for (int child = n * 2; child < m_tailPos; child *= 2) {
            if (child + 1 < m_tailPos && m_comparator.Compare(m_queue[child + 1].data, m_queue[child].data) > 0) {
                child++;
            }
            
            if (m_comparator.Compare(tmp.data, m_queue[child].data) >= 0) {
                break;
            }
            
            m_queue[n] = m_queue[child];
            
            n = child;
        }
        
        m_queue[n] = tmp;
    }
    
    // 元素入队列
    public void Push(T element) {
        PriorityQueueNodeWraper<T> tmp = new PriorityQueueNodeWraper<T>(element);

        m_tailPos++;
        
        m_nSize++;
        
        m_queue.Add(tmp);

        int nCur = m_tailPos - 1;
        while (nCur > 0) {
            // Parent in the 0-based layout: node 4 gives 4/2-1 = 1 and node 5 gives (5-1)/2 = 2,
            // which is (n-1)/2 in both cases.
            int nParent = nCur % 2 == 0 ? nCur / 2 - 1: (nCur - 1) / 2;
            
            // The climb stops on equal priority, so a new element stays below an equal one that is
            // already queued.
            if (m_comparator.Compare(m_queue[nParent].data, tmp.data) > 0) {
                m_queue[nCur] = m_queue[nParent];
                m_queue[nParent] = tmp;
                nCur = nParent;
            } 
            else {
                break;
            }
        }
    }
    
    // 元素出队列
    public T Pop() {
        // An empty queue returns default(T), which cannot be told apart from a stored default
        // value.
        if (m_tailPos == 0) {
            return default(T);
        }

        PriorityQueueNodeWraper<T> tmp = __DoPop();

        if (!tmp.dirty) {
            return tmp.data;
        }
        
        // dirty data
        while (tmp.dirty) {
            tmp = __DoPop();
        }

        if (!tmp.dirty)
        {
            return tmp.data;
        }

        return default(T);
    }
    
    // 预览队列首元素，元素不出队列
    public T Peek() {
        // Returns the root without looking at its dirty flag.
        if (m_tailPos > 0) {
            return m_queue[0].data;
        } else {
            return default(T);
        }
    }
    
    /// <summary>
    /// Linear scan using Equals over every live node.
    /// </summary>
    public bool Contains(T element) {
        for (int i = 0; i < m_tailPos; ++i) {
            if (!m_queue[i].dirty && m_queue[i].data.Equals(element)) {
                return true;
            }
        }
        return false;
    }
    
    // 元素出队列
    private PriorityQueueNodeWraper<T> __DoPop() {
        if (m_tailPos == 0) {
            return null;
        }

        // The root is the result. The last node is cut from the list and placed at the root before
        // it sinks.
        PriorityQueueNodeWraper<T> tmp_res = m_queue[0];
        
        PriorityQueueNodeWraper<T> tmp = m_queue[m_tailPos - 1];
        
        m_queue.RemoveAt(m_tailPos - 1);
        
        m_tailPos--;
        m_nSize--;
        
        // With one element the list is now empty, so the root is returned without putting tmp
        // back.
        if (m_tailPos == 0) {
            return tmp_res;
        }

        int nCur = 0;
        int nChildLeft = nCur * 2 + 1;
        int nChildRight = nChildLeft + 1;

        m_queue[nCur] = tmp;
        while (nChildLeft < m_tailPos) {
            // The right child is taken only when it is strictly smaller than both the left child
            // and the current node. For a root of 9 with children 3 and 5, it swaps left. With
            // children 5 and 3, it swaps right.
            if (nChildRight < m_tailPos 
                && m_comparator.Compare(m_queue[nChildLeft].data, m_queue[nChildRight].data) > 0 
                && m_comparator.Compare(m_queue[nCur].data, m_queue[nChildRight].data) > 0) {
                m_queue[nCur] = m_queue[nChildRight];
                m_queue[nChildRight] = tmp;
                nCur = nChildRight;
            }
            else if (m_comparator.Compare(m_queue[nCur].data, m_queue[nChildLeft].data) > 0) {
                m_queue[nCur] = m_queue[nChildLeft];
                m_queue[nChildLeft] = tmp;
                nCur = nChildLeft;
            }
            else {
                break;
            }
            
            nChildLeft = nCur * 2 + 1;
            nChildRight = nChildLeft + 1;
        }

        return tmp_res;
    }
}
