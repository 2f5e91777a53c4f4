/*
 * Base for request translators: SetTarget binds a message, Translate sets one named field, and
 * Clear optionally resets.
 */
using System.Collections.Generic;
using PBMessage;

public abstract class RequestTranslate {
	public abstract void SetTarget(object target);
	public abstract void Translate(string name,object value);
	public virtual void Clear()
	{
	}
	
	protected void SetList<T>(List<T> list,T value)
	{
		if (list==null)
		{
			list = new List<T>();
		}
		list.Add(value);
	}
}
