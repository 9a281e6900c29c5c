// The "Suprematism" scene: the shape memory game (SuprematismManager with its difficulty manager and
// the trapezoid generator its painting collects), its memory-group strip and click counter, and the
// level-service prototype (SubGameManager with the MemoryMalevich services), which the same scene
// hosts and which sets up its own level from its seed when it starts.
using System.Collections.Generic;
using PDTTA;
using Suprematism;
using UnityAtoms.BaseAtoms;
using UnityEngine;
using UnityEngine.UI;

namespace GameStart
{
    static partial class Scenes
    {
        /// <summary>The scene's assets, loaded once as the scene's references keep them: the painting
        /// finds its generators among the loaded assets, so a reload must not add a second one.</summary>
        static GridTrapezoidsGenerator _trapezoids;

        static void Suprematism()
        {
            MainCamera();

            if (_trapezoids == null)
            {
                _trapezoids = Kit.Asset<GridTrapezoidsGenerator>("Trapezoids",
                    ("MinMaxRectWidth", new Vector2(3.5f, 4.5f)),
                    ("MinMaxRectHeight", new Vector2(3.5f, 4.5f)),
                    ("TrapezoidFactor", new Vector2(0.6f, 0.9f)),
                    ("_minMaxGridTiles", new Vector2Int(12, 16)),
                    ("PartitioningMaterial", new Material((Shader)null) { name = "PartitioningDebug" }));
            }

            Transform root = Kit.Go("Suprematism").transform;
            Transform ui = Kit.Canvas("SuprematismUI", root).transform;
            GameObject memoryGroupUI = Kit.Go("MemoryGroupUI", ui);
            Kit.Go("Groups", memoryGroupUI.transform);

            GameObject groupPrefab = Kit.Prefab("MemoryGroup");
            groupPrefab.AddComponent<RectTransform>();
            GameObject tilePrefab = Kit.Prefab("MemoryTile");
            Kit.Add<Image>(tilePrefab);
            Kit.Add<Image>("Color", tilePrefab.transform);

            Kit.Add<SuprematismManager>(Kit.Go("SuprematismManager", root),
                ("PuzzleClicksText", Kit.Text("PuzzleClicks", ui)),
                ("ToManyClicksColor", Color.red),
                ("MemoryGroupUI", memoryGroupUI),
                ("MemoryGroupUIPrefab", groupPrefab),
                ("MemoryTileUIPrefab", tilePrefab),
                ("UseMaterial", new Material((Shader)null) { name = "Shape" }),
                ("Black", Color.black),
                ("White", Color.white),
                ("Colors", new List<Color> { Color.red, Color.blue, Color.yellow, Color.green, new Color(1f, 0.5f, 0f), Color.white }),
                ("ShapeRotationDuration", 0.2f),
                ("ShapeRotationCurve", AnimationCurve.Linear(0f, 0f, 1f, 1f)));
            Kit.Add<DifficultyManagerMalevich>(Kit.Go("DifficultyManagerMalevich", root),
                ("NrOfPuzzlesBeforeComplexityIncrease", 3));

            SubGamePrototype(root);
        }

        /// <summary>The prototype: a setup service (generator plus UI service) and a play service for
        /// one memory level of four shapes drawn from a polygon generator, coloured uniformly.</summary>
        static void SubGamePrototype(Transform root)
        {
            var shapeMaterial = new Material((Shader)null) { name = "PrototypeShape" };
            var colors = Kit.Asset<ColorList>("PrototypeColors",
                ("_colors", new List<ColorVariable>
                {
                    Kit.Asset<ColorVariable>("Red", ("_value", Color.red)),
                    Kit.Asset<ColorVariable>("Blue", ("_value", Color.blue)),
                }));
            var polygons = Kit.Asset<FourPointPolygonWithinRectGenerator>("Polygons",
                ("_minMaxRectWidth", new Vector2(3f, 4.5f)),
                ("_minMaxRectHeight", new Vector2(3f, 4.5f)),
                ("_minMaxGridTiles", new Vector2Int(4, 6)),
                ("_cornerOffset", new Vector2(0f, 0.2f)),
                ("_nrOfCornersToOffset", 2));
            var generator = Kit.Asset<MemoryMalevichBaseLevelGenerator>("MemoryMalevichBaseLevelGenerator",
                ("_shapeGroupGeneratorSettings", new List<ShapeGroupGenerator> { polygons }),
                ("_groupColorModes", new List<ShapeGroupColorMode>
                {
                    Kit.Asset<UniformColorMode>("Uniform", ("_shapeMaterial", shapeMaterial), ("_shapeColors", colors))
                }));
            var setupData = Kit.Asset<MemoryMalevichLevelSetupData>("MemoryMalevichLevelSetupData",
                ("NrOfShapes", 4),
                ("MemoryGroups", new List<MemoryTileGroupSetupData>
                {
                    new MemoryTileGroupSetupData { NrOfMemoryTiles = 2, AllTilesSameColor = true },
                    new MemoryTileGroupSetupData { NrOfMemoryTiles = 2, AllTilesSameColor = true },
                }));
            var setupService = Kit.Asset<MemoryMalevichLevelSetupService>("MemoryMalevichLevelSetupService",
                ("_levelSetupData", setupData),
                ("_levelGenerateService", generator),
                ("_uiService", Kit.Asset<MemoryMalevichUIBaseSetupService>("MemoryMalevichUIBaseSetupService")));

            Kit.Add<SubGameManager>(Kit.Go("SubGameManager", root),
                ("_levelSetupService", setupService),
                ("_levelPlayService", Kit.Asset<MemoryMalevichPlayService>("MemoryMalevichPlayService")),
                ("_levelInstanceData", Kit.Asset<MemoryMalevichLevelInstanceData>("MemoryMalevichLevelInstanceData")),
                ("_subGameData", Kit.Asset<MemoryMalevichGameData>("MemoryMalevichGameData")));
        }
    }
}
