/*
 * Base for command assets: subclasses must define Start, while Update, CleanUp and Stop default to
 * doing nothing and IsFinished defaults to true.
 */
using UnityEngine;
using UnityEngine.Events;

public abstract class CommandSO : ScriptableObject
{
    public abstract void Start();

    public virtual void Update()
    {
        
    }

    public virtual bool IsFinished()
    {
        return true;
    }

    public virtual void CleanUp()
    {
        
    }

    public virtual void Stop()
    {
    }
}
