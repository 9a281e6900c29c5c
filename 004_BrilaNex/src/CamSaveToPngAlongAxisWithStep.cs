/*
 * Moves the main camera in fixed steps along a chosen axis and saves a PNG of a render texture
 * after each step. A coroutine repeats step, save and wait until it is stopped. Files are named
 * from the output path plus a counter. Stopping resets the counter, so the next run writes from 0
 * again over the earlier files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CamSaveToPngAlongAxisWithStep : MonoBehaviour
{
    [SerializeField] private float _step;
    [SerializeField] private float _timeBetweenCaptures = 0.1f;
    [SerializeField] private Axis _axis;
    [SerializeField] private RenderTexture _renderTexture;
    [SerializeField] private string _outputPath;
    enum Axis
    {
        X,negX,Y,negY,Z,negZ
    }

    private bool saving = false;

    private int _postFix=0;
    private Coroutine _coroutine;
    private void Start()
    {
    }
    
    private void Update()
    {
    }
    
    private void StartCapturing()
    {
        _coroutine=StartCoroutine(CaptureAndMove());
    }

    IEnumerator CaptureAndMove()
    {
        // Runs until StopCapturing stops the coroutine. The camera moves before the first save, so
        // the starting position is never captured.
        while (true)
        {
            var translation = new Vector3();
            switch (_axis)
            {
                case Axis.X:
                    translation = Vector3.right * _step;
                    break;
                case Axis.Y:
                    translation = Vector3.up * _step;
                    break;
                case Axis.Z:
                    translation = Vector3.forward * _step;
                    break;
                case Axis.negX:
                    translation = -Vector3.right * _step;
                    break;
                case Axis.negY:
                     translation = -Vector3.up * _step;
                    break;
                case Axis.negZ:
                    translation = -Vector3.forward * _step;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            Camera.main.transform.position += translation;
            
            SaveToPng();
            // WaitForSeconds uses scaled time, so a time scale of zero pauses capturing.
            yield return new WaitForSeconds(_timeBetweenCaptures);
        }
    }

    private void StopCapturing()
    {
        _postFix = 0;
        // Stopping before any start only resets the counter.
        if(_coroutine!=null)
           StopCoroutine(_coroutine);
    }
    
    private void SaveToPng()
    {
        // _outputPath is used as a plain prefix: "shots/frame" gives shots/frame0.png,
        // shots/frame1.png and so on.
        DebugUtil.DumpRenderTexture(_renderTexture, _outputPath+_postFix+".png"); 
        _postFix++;
    }
}
