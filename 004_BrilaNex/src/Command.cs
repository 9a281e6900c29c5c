/*
 * A base command that by default does nothing on start or update and reports finished at once.
 */
using System;

[Serializable]
public abstract class Command
{
    public virtual void Start()
    {
        
    }

    public virtual void Update()
    {
        
    }

    public virtual bool IsFinished()
    {
        return true;
    }
}
