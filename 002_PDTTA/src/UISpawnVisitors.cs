/*
 * Spawns CharacterAmount visitor prefabs across the canvas width, setting each one's movement
 * speed and a random hue, and giving lower visitors a larger scale. SpawnCharacters starts a
 * coroutine that, after a short wait, destroys the visitors from the last run and fills the
 * tracked list again, so repeated calls replace the crowd instead of adding to it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BrilaNex.Core;

public class UISpawnVisitors : MonoBehaviour
{
    [Header ("Characters")]
    public RectTransform SpawnArea;
    public int CharacterAmount;
    public Vector2 ScaleMinMax;
    public Vector2Int YPosMinMax;
    public Transform SpawnParent;
    public List<GameObject> SpawnableCharacters;
    private Rect _contentRect;
    /// <summary>
    /// Tracks this component's visitors so that DestroyCharacters can remove them before each new
    /// spawn.
    /// </summary>
    private List<GameObject> _spawnedCharacters = new List<GameObject>();
    public Vector2 MinMaxMoveSpeed;
    public float MoveSpeedToAnimationSpeedMultiplier = 1;
    public Vector2 MinMaxBrightness;
    private List<Material> _materials = new List<Material>();

    [SerializeField] private Transform _paintingContainer;

    void Awake()
    {
       
    }

    void Start()
    {
    }

    void Update()
    {
        
    }

    public void DestroyCharacters()
    {
        _spawnedCharacters.DestroyGameObjectsAndClear();
    }

    [ContextMenu("SpawnCharacters")]
    public void SpawnCharacters()
    {
        StartCoroutine(SpawnCharactersCoroutine());
    }

    IEnumerator SpawnCharactersCoroutine()
    {
        // WaitForSeconds uses scaled time, so with Time.timeScale at 0 the wait does not finish,
        // and the old visitors are not removed.
        yield return new WaitForSeconds(0.5f);
        DestroyCharacters();

        _contentRect = SpawnArea.rect;
        
        // Only logs; the loop below still runs.
        if(SpawnableCharacters.Count == 0)
        {
            Debug.LogError("No spawnable character prefabs assigned!?");
        }

        for (int i = 0; i < CharacterAmount; i++)
        {
            GameObject go = Instantiate(SpawnableCharacters.FromList());
            float moveSpeed = MinMaxMoveSpeed.RangeMinMax();
            var visitorBehaviour = go.GetComponent<VisitorBehaviour>();
            visitorBehaviour.MoveSpeed = moveSpeed;
            visitorBehaviour.MoveSpeedToAnimationSpeedMultiplier = MoveSpeedToAnimationSpeedMultiplier;
            visitorBehaviour.PaintingContainer = _paintingContainer;
            if(SpawnParent != null)
            {
                go.transform.SetParent(SpawnParent, false);
            }
            else
            {
                go.transform.SetParent(transform, false);
            }
            // Both bounds are ints, so the integer overload is used and the upper bound is
            // excluded: (0,100) yields 0 to 99.
            float yVal = UnityEngine.Random.Range(YPosMinMax.x, YPosMinMax.y);
            // InverseLerp runs from the top bound to the bottom one, so lower visitors get a
            // larger scale: with YPosMinMax (0,100) and ScaleMinMax (0.5,1), y 0 gives 1 and y 50
            // gives 0.75.
            float scale = Mathf.Lerp(ScaleMinMax.x, ScaleMinMax.y, Mathf.InverseLerp(YPosMinMax.y, YPosMinMax.x, yVal));
            
            Canvas currentCanvas = GetComponentInParent<Canvas>();
            // The width comes from the parent canvas's sizeDelta, and x is drawn from 0 to that
            // width with the float overload.
            float fixedWidth = currentCanvas.gameObject.GetComponent<RectTransform>().sizeDelta.x;
            float xVal = UnityEngine.Random.Range(0, fixedWidth);
            // z copies y, so a visitor placed higher also sits farther along z.
            float zVal = yVal;
            go.transform.localPosition = new Vector3(xVal, yVal, zVal);
            go.transform.localScale = Vector3.one * scale;
            _spawnedCharacters.Add(go);
            go.SetLayerRecursively(UnityEngine.LayerMask.NameToLayer("UI"));

            Renderer renderer = go.GetComponent<Renderer>();
            // Reading Renderer.material gives this renderer its own material copy, so each visitor
            // keeps its own random _Hue.
            renderer.material.SetFloat("_Hue", UnityEngine.Random.Range(0f, 1f));
        }
    }
}
