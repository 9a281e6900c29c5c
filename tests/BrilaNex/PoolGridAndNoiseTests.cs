using System;
using System.Linq;
using BrilaNex.Core;
using BrilaNex.Core.Perlin_Noise;
using MITEVEX;
using UnityEditor.Events;
using UnityEngine;
using Xunit;

namespace Tests.BrilaNex
{
    public class Cell : IClearable
    {
        public int Value;
        public void Clear() => Value = 0;
    }

    public class CellGrid : SimpleGrid<Cell> { }

    public class PoolGridAndNoiseTests : EngineTest
    {
        [Fact]
        public void PoolHandsOutInactiveInstancesAndTakesThemBack()
        {
            GameObject prefab = null, parent = null;
            PrefabPoolMonoBehaviour holder = null;
            Engine.Build(() =>
            {
                (prefab, parent) = (new GameObject("Wall"), new GameObject("Walls"));
                holder = new GameObject("Pool").AddComponent<PrefabPoolMonoBehaviour>();
                Set(holder, "_prefab", prefab);
                Set(holder, "_initialCount", 4);
            });
            var pool = new PrefabPool("walls", prefab, 3, PoolInflationType.INCREMENT, parent.transform);

            GameObject wall = pool.Get(true);
            Assert.Equal(("Wall(Clone)", false), (wall.name, wall.activeSelf));
            wall.SetActive(true);
            wall.transform.parent = null;
            pool.Release(wall);

            Assert.Equal((false, parent.transform), (wall.activeSelf, wall.transform.parent));
            Assert.Same(wall, pool.Get(false));
            Assert.Equal(3, parent.transform.childCount);
            Assert.NotNull(holder.Pool.Get(true));
            Assert.Equal(4, holder.transform.childCount);
        }

        [Theory]
        [InlineData(PoolInflationType.INCREMENT, 3)]
        [InlineData(PoolInflationType.DOUBLE, 4)]
        public void PoolHandsOutEveryInstanceThenInflatesByItsType(PoolInflationType type, int instancesAfterThreeGets)
        {
            GameObject prefab = null, parent = null;
            Engine.Build(() => (prefab, parent) = (new GameObject("Wall"), new GameObject("Walls")));
            var pool = new PrefabPool("walls", prefab, 0, type, parent.transform);

            Assert.Equal(1, parent.transform.childCount);
            pool.Get(true);
            Assert.Equal(1, parent.transform.childCount);
            pool.Get(true);
            pool.Get(true);

            Assert.Equal(instancesAfterThreeGets, parent.transform.childCount);
        }

        // A handed-out object is still inactive, and messages do not reach inactive objects.
        [Theory]
        [InlineData(PrefabPool.Notifications.None, 0, 0)]
        [InlineData(PrefabPool.Notifications.PoolListeners, 1, 1)]
        [InlineData(PrefabPool.Notifications.SendMessage, 0, 1)]
        [InlineData(PrefabPool.Notifications.BroadcastMessage, 0, 1)]
        public void PoolAnnouncesSpawnAndDespawn(PrefabPool.Notifications mode, int expectedSpawns, int expectedDespawns)
        {
            int spawns = 0, despawns = 0;
            GameObject prefab = null;
            Engine.Build(() =>
            {
                prefab = new GameObject("Wall");
                var listener = prefab.AddComponent<PoolListenerEvents>();
                UnityEventTools.AddPersistentListener(listener.onSpawn, () => spawns++);
                UnityEventTools.AddPersistentListener(listener.onDespawn, () => despawns++);
            });
            var pool = new PrefabPool("walls", prefab, 2, PoolInflationType.INCREMENT, null, false, mode);

            GameObject wall = pool.Get(true);
            wall.SetActive(true);
            pool.Release(wall);

            Assert.Equal((expectedSpawns, expectedDespawns), (spawns, despawns));
        }

        [Fact]
        public void GridsAddressCellsRowMajor()
        {
            var data = new AiGridData<Cell>(4, 3, i => new Cell { Value = i });
            var grid = new CellGrid();
            grid.Initialize(4, 3, Vector3.zero, 1f, 2f, i => new Cell { Value = i });

            Assert.Equal(9, data[1, 2].Value);
            Assert.Equal(new Vector2Int(1, 2), data.GetCell(9));
            Assert.Equal((true, false, false), (data.InsideGrid(3, 2), data.InsideGrid(4, 0), data.InsideGrid(12)));
            Assert.Equal(new Vector2(2.5f, 3f), grid.GetLocalPos(2, 1));
            Assert.Equal(new Vector2Int(1, 2), grid.GetCellCoord(9));
            Assert.Equal(Enumerable.Range(0, 12), grid.Select(c => c.Value));
            grid.Clear();
            Assert.All(grid, c => Assert.Equal(0, c.Value));
        }

        [Fact]
        public void GridEdgesWrapOrFallBackAsDocumented()
        {
            var data = new AiGridData<Cell>(4, 3, i => new Cell { Value = i });

            Assert.Equal(4, data[4, 0].Value);
            Assert.Null(data[0, 3]);
            Assert.Equal(new Vector2Int(3, -1), data.GetCell(-1));
            Assert.Throws<IndexOutOfRangeException>(() => data[0, 3] = new Cell());
            var grid = new CellGrid();
            grid.Initialize(1, 1, Vector3.zero, 1f, 1f, i => new Cell());
            Assert.Throws<InvalidOperationException>(() => grid.GetEnumerator().Current);
        }

        [Theory]
        [InlineData(false, 11.5f, 3f, -0.5f, -0.5f)]
        [InlineData(true, 11f, 2f, -1f, -1f)]
        public void CubeGridGivesCellPositionsFromIndices(bool centerOnGrid, float x, float y, float z, float xOfNegativeCell)
        {
            var grid = new InfiniteCubeGrid3D(new Vector3(1, 2, 1), new Vector3(10, 0, 0), centerOnGrid);

            Assert.Equal(new Vector3(x, y, z), grid.GetCellWorldPosFromIndex(1, 1, -1));
            Assert.Equal(xOfNegativeCell, grid.GetCellCenterWorldSpace(new Vector3(-0.1f, 0.5f, 0)).x);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void TriangulatorCoversAConcavePolygonWithClockwiseTriangles(bool clockwiseInput)
        {
            var lShape = new[] { new Vector2(0, 0), new Vector2(4, 0), new Vector2(4, 1), new Vector2(1, 1), new Vector2(1, 3), new Vector2(0, 3) };
            if (clockwiseInput) Array.Reverse(lShape);

            int[] indices = new SimpleTriangulator(lShape).Triangulate();

            Assert.Equal(4 * 3, indices.Length);
            float[] areas = Enumerable.Range(0, 4).Select(t =>
            {
                Vector2 a = lShape[indices[3 * t]], b = lShape[indices[3 * t + 1]], c = lShape[indices[3 * t + 2]];
                return ((b.x - a.x) * (c.y - a.y) - (b.y - a.y) * (c.x - a.x)) / 2f;
            }).ToArray();
            Assert.All(areas, area => Assert.True(area < 0));
            Assert.Equal(6f, -areas.Sum(), 4);
        }

        [Fact]
        public void NoiseMapIsSeededAndSpansZeroToOne()
        {
            float[] Map(int seed) => Noise.GenerateNoiseMap(32, 24, seed, 10f, 3, 0.5f, 2f, Vector2.zero).Cast<float>().ToArray();

            Assert.Equal(32, Noise.GenerateNoiseMap(32, 24, 7, 10f, 3, 0.5f, 2f, Vector2.zero).GetLength(0));
            Assert.Equal(Map(7), Map(7));
            Assert.NotEqual(Map(7), Map(8));
            Assert.Equal(0f, Map(7).Min());
            Assert.Equal(1f, Map(7).Max());
            Assert.All(Noise.GenerateNoiseMap(4, 4, 7, 10f, 0, 0.5f, 2f, Vector2.zero).Cast<float>(), v => Assert.Equal(0f, v));
            Assert.All(Noise.GenerateNoiseMap(4, 4, 7, 0f, 2, 0.5f, 2f, Vector2.zero).Cast<float>(), v => Assert.InRange(v, 0f, 1f));
        }

        [Fact]
        public void SupplyNoiseTextureGeneratesOnAwake()
        {
            var material = new Material((Shader)null);
            var shown = new Material((Shader)null);
            MeshRenderer display = null;
            SupplyNoiseTexture noise = null;
            Engine.Build(() =>
            {
                display = new GameObject("Display").AddComponent<MeshRenderer>();
                display.sharedMaterial = shown;
                var mapDisplay = display.gameObject.AddComponent<MapDisplay>();
                mapDisplay.textureRender = display;
                noise = new GameObject("Noise").AddComponent<SupplyNoiseTexture>();
                (noise.mapWidth, noise.mapHeight, noise.noiseScale, noise.octaves, noise.persistance, noise.lacunarity) = (8, 4, 5f, 2, 0.5f, 2f);
                (noise._textureNameShader, noise.mapDisplay) = ("_NoiseTex", mapDisplay);
                Set(noise, "_material", material);
                Set(noise, "_speedX", 3f);
            });

            var texture = (Texture2D)shown.mainTexture;
            Assert.Equal((8, 4), (texture.width, texture.height));
            Assert.Equal(new Vector3(8, 1, 4), display.transform.localScale);
            Assert.True(material.HasProperty("_NoiseTex"));
            Assert.Equal(3f, material.GetFloat(Shader.PropertyToID("_SpeedX")));
            Assert.Equal(3f, shown.GetFloat(Shader.PropertyToID("_SpeedX")));
            // the texture that every material update hands on is the noise, not a blank one
            Assert.NotEqual(new Texture2D(8, 4).EncodeToPNG(), Get<Texture2D>(noise, "_cachedNoiseTexture").EncodeToPNG());
        }
    }
}
