/*
 * On start, times filling a 100,000-int array with -1 by a plain loop against Enumerable.Repeat
 * plus ToArray, and logs each result.
 */
using System.Diagnostics;
using System.Linq;
using UnityEngine;

public class Benchmark : MonoBehaviour
{
    
    // Start is called before the first frame update
    void Start()
    {
        var original = new int[100000];

        var sp1 = Stopwatch.StartNew();
        InitArray(original);
        sp1.Stop();


        var sp2 = Stopwatch.StartNew();
        Enumerable.Repeat(-1, 100000).ToArray();
        sp2.Stop();

        // Milliseconds times 1,000,000 gives nanoseconds, divided by the 100,000 elements. So 0.2
        // ms logs as 2.00 ns per element.
        UnityEngine.Debug.Log(((sp1.Elapsed.TotalMilliseconds*1000000)/100000).ToString("0.00 ns"));
        UnityEngine.Debug.Log(((sp2.Elapsed.TotalMilliseconds*1000000)/100000).ToString("0.00 ns"));
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private static void InitArray(int[] arr)
    {
        for (var i = 0; i < arr.Length; i++)
            arr[i] = -1;
    }
}
