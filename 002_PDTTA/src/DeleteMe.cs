/*
 * Component exposing a public integer list; Start and Update do nothing.
 */
using System.Collections.Generic;
using UnityEngine;

public class DeleteMe : MonoBehaviour
{
    public List<int> Whut;

    private void Start()
    {

    }

    private void Update()
    {
        
    }
}
