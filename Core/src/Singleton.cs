/*
 * Creates one shared T for each closed generic type the first time instance is read. Reset
 * replaces it with a new T, and Destroy sets it back to default.
 */
using System;

public abstract class Singleton<T> where T : new()
{
    protected Singleton ()
    {
    }


    private static T _instance ;

    public static T instance
    {
        get
        {
            if (Singleton<T>._instance == null)
            {
                T t;
                // For value types default(T) is not null, so the zero value is used; reference
                // types are built through their parameterless constructor.
                if (default(T) != null)
                {
                    t = default(T);
                }
                else
                {
                    t = Activator.CreateInstance<T>();
                }

                Singleton<T>._instance = t;
            }
            return Singleton<T>._instance;
        }
    }

    public virtual void Reset()
    {
        T t;
        if (default(T) != null)
        {
            t = default(T);
        }
        else
        {
            t = Activator.CreateInstance<T>();
        }

        Singleton<T>._instance = t;
    }

    public virtual void Destroy()
    {
        Singleton<T>._instance = default(T);
    }
}
