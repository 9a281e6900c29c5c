/*
 * Runs a coroutine on the owner and keeps the last value it yielded in result, so a caller can
 * yield on coroutine and then read result.
 */
using System.Collections;
using UnityEngine;

public class CoroutineWithData
{
    public Coroutine coroutine { get; private set; }
    public object result;
    IEnumerator target;
    public CoroutineWithData(MonoBehaviour owner, IEnumerator target)
    {
        this.target = target;
        this.coroutine = owner.StartCoroutine(Run());
    }

    private IEnumerator Run()
    {
        while(target.MoveNext())
        {
            result = target.Current;
            yield return result;
        }
        
        // Yielding result once more after the target ends gives one extra frame before the wrapper
        // finishes.
        yield return result;
    }
}
