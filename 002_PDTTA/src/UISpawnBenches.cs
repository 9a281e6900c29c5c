/*
 * Marked obsolete; Start schedules SpawnBenches by name one second later, and that method's body
 * is empty.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Obsolete]
public class UISpawnBenches : MonoBehaviour
{
    private Rect _contentRect;
    public GameObject BenchPrefab;
    public RectTransform SpawnArea;

    void Start()
    {
        Invoke("SpawnBenches", 1f);
        
    }

    void SpawnBenches()
    {
        

    }
}
