/*
 * A command asset that, when started, runs the delegate set through SetAction, then reports
 * finished at once.
 */
using System;
using UnityEngine;

public class ActionCommandSO : CommandSO
{
    private Action _action;

    public void SetAction(Action action)
    {
        _action = action;
    }

    public override void Start()
    {
        _action?.Invoke();
    }
}
