/*
 * Orders objects by a list of named public fields read through reflection, usable as an
 * IComparer<T> for sorting or for MaxHeap. It compares the first field and moves to the next only
 * on a tie. Each depth may take its own ascending or descending option from the options array, and
 * depths without an option sort ascending. Int, float and bool fields are compared; for any other
 * field type the comparison stops and returns 1.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
public enum MultiFieldComparatorSortType
{
    ASCENDING = 1,
    DESCENDING = -1,
}
public class MultiFieldComparator<T> : IComparer<T>
{

    private string[] _fieldNames;
    private int _endDepth;
    private MultiFieldComparatorSortType[] _options;
    private int _optionLength;
    Type itemType;

    /// <summary>
    /// fieldNames must not be null; options may be null or shorter than fieldNames. itemType lets
    /// fields be looked up on a type other than T, and x and y must then be instances of that type.
    /// </summary>
    public MultiFieldComparator(string[] fieldNames, MultiFieldComparatorSortType[] options = null,Type itemType = null)
    {
        _fieldNames = fieldNames;
        _options = options;
        _endDepth = fieldNames.Length;
        if (_options != null)
        {
            _optionLength = _options.Length;
        }
        if (itemType == null)
        {
            this.itemType = typeof(T);
        }
        else
        {
            this.itemType = itemType;
        }
    }
    public int Compare(T x, T y)
    {
 
        // With no field names every pair compares as 1, so no two items are ever equal.
        if (_endDepth <= 0)
        {
            return 1;
        }
        return subCompare(x, y, 0);
    }
    private int subCompare(T x, T y, int depth)
    {
        if (depth >= _endDepth)
        {
            return 0;
        }
        // GetField finds only public fields; a name that matches none returns null, and the
        // FieldType access below then throws.
        FieldInfo fieldInfo = itemType.GetField(_fieldNames[depth]);
       if (fieldInfo.FieldType == typeof(int))
        {

            int xValue = (int)fieldInfo.GetValue(x);
            int yValue = (int)fieldInfo.GetValue(y);
            

            if (xValue > yValue)
            {
                // Example: with fields {"level", "score"} and options {DESCENDING}, x.level 5
                // against y.level 3 returns -1, putting x first; equal levels move on to score,
                // which has no option and sorts ascending.
                if (depth < _optionLength && _options != null)
                {
                    switch (_options[depth])
                    {
                        case MultiFieldComparatorSortType.ASCENDING:
                           
                            return 1;
                        case MultiFieldComparatorSortType.DESCENDING:                        
                           return -1;//descending
                    }
                }
                return 1;
            }
            else if (xValue == yValue)
            {               
               // When all fields are equal, the recursion reaches depth == _endDepth and returns
               // 0.
               return  subCompare(x, y, depth + 1);
            }
            else
            {
                if (depth < _optionLength && _options != null)
                {
                    switch (_options[depth])
                    {
                        case MultiFieldComparatorSortType.ASCENDING:
                           return -1;//ascending
                        case MultiFieldComparatorSortType.DESCENDING:
                            return 1;//descending
                    }
                }
                return -1;//ascending
            }
        }
       else if (fieldInfo.FieldType == typeof(float))
       {
           // The same rules as the int branch, applied to float fields.
           float xValue = (float)fieldInfo.GetValue(x);
           float yValue = (float)fieldInfo.GetValue(y);


           if (xValue > yValue)
           {
               if (depth < _optionLength && _options != null)
               {
                   switch (_options[depth])
                   {
                       case MultiFieldComparatorSortType.ASCENDING:

                           return 1;
                       case MultiFieldComparatorSortType.DESCENDING:
                           return -1;//descending
                   }
               }
               return 1;
           }
           else if (xValue == yValue)
           {
               return subCompare(x, y, depth + 1);
           }
           else
           {
               if (depth < _optionLength && _options != null)
               {
                   switch (_options[depth])
                   {
                       case MultiFieldComparatorSortType.ASCENDING:
                           return -1;//ascending
                       case MultiFieldComparatorSortType.DESCENDING:
                           return 1;//descending
                   }
               }
               return -1;//ascending
           }
       }
       else if (fieldInfo.FieldType == typeof(bool))
       {
           bool xValue = (bool)fieldInfo.GetValue(x);
           bool yValue = (bool)fieldInfo.GetValue(y);
           // For bool fields, true sorts before false in ascending order. Equal bools fall
           // through to the next field. Without an option at this depth the field sorts
           // ascending.
           if (xValue == yValue)
           {
               return subCompare(x, y, depth + 1);
           }
           if (xValue == true)
           {
              
               if (depth < _optionLength && _options != null)
               {
                   switch (_options[depth])
                   {
                       case MultiFieldComparatorSortType.ASCENDING:

                           return -1;
                       case MultiFieldComparatorSortType.DESCENDING:
                           return 1;//descending
                   }
               }
               return -1;//ascending
           }
           else
           {
               if (depth < _optionLength && _options != null)
               {
                   switch (_options[depth])
                   {
                       case MultiFieldComparatorSortType.ASCENDING:
                           return 1;//ascending
                       case MultiFieldComparatorSortType.DESCENDING:
                           return -1;//descending
                   }
               }
               return 1;//ascending
           }
       }

        // Reached for field types other than int, float or bool.
        return 1;

    }
}
