/*
 * Level setup asset for the memory Malevich mode. It holds a shape count, the level's bounding
 * width and height (5 by 5 by default), and lists of per-group shape settings and memory tile
 * settings.
 */
using System.Collections.Generic;
using UnityEngine;
using BrilaNex.Core;
using PDTTA;
using UnityAtoms.BaseAtoms;
using System.Linq;
using DG.Tweening;

namespace Suprematism
{
    [CreateAssetMenu(menuName = "DALRINIX/Suprematism/MemoryMalevichLevelSetupData", fileName = "MemoryMalevichLevelSetupData")]
    class MemoryMalevichLevelSetupData : LevelSetupData
    {
        public int NrOfShapes;
        //Max bounding size of the shape group (starts from origo)
        public float LevelWidth = 5f;
        public float LevelHeight = 5f;


        public List<ShapeGroupSetupData> ShapeGroupDetails = new List<ShapeGroupSetupData>();

        public List<MemoryTileGroupSetupData> MemoryGroups = new List<MemoryTileGroupSetupData>();
    }
}
