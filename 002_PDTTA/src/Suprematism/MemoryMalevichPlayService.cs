/*
 * Declares this mode's play-service asset and its memory tile group data. The serializable setup
 * form holds a tile count and a same-color flag. The runtime form holds a tile count and color
 * indices.
 */
using System.Collections.Generic;
using UnityEngine;
using PDTTA;
using System;
using BrilaNex.Core;
using DG.Tweening;

namespace Suprematism
{
    [CreateAssetMenu(menuName = "DALRINIX/Suprematism/MemoryMalevichPlayService", fileName = "MemoryMalevichPlayService")]
    class MemoryMalevichPlayService : LevelPlayService
    {
        public override void PlayLevel(LevelInstanceData levelInstanceData)
        {
        }
    }

    [Serializable]
    class MemoryTileGroupSetupData
    {
        public int NrOfMemoryTiles;

        public bool AllTilesSameColor;
    }

    class MemoryTileGroupRuntimeData
    {
        public List<int> ColorIndices;
        public int NrOfMemoryTiles;
    }
}
