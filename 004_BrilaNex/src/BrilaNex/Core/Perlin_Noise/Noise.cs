using UnityEngine;

namespace BrilaNex.Core.Perlin_Noise
{
    /// <summary>
    /// Octave Perlin noise: each octave samples at lacunarity times the previous frequency and
    /// persistance times the previous amplitude, from offsets fixed by the seed. The map is indexed
    /// [x, y] and scaled so its lowest value is 0 and its highest 1.
    /// </summary>
    public static class Noise
    {
        public static float[,] GenerateNoiseMap(int mapWidth, int mapHeight, int seed, float scale, int octaves,
            float persistance, float lacunarity, Vector2 offset)
        {
            float[,] noiseMap = new float[mapWidth, mapHeight];

            var prng = new System.Random(seed);
            Vector2[] octaveOffsets = new Vector2[octaves];
            for (int i = 0; i < octaves; i++)
            {
                octaveOffsets[i] = new Vector2(prng.Next(-100000, 100000) + offset.x,
                    prng.Next(-100000, 100000) + offset.y);
            }

            if (scale <= 0)
            {
                scale = 0.0001f;
            }

            float maxNoise = float.MinValue;
            float minNoise = float.MaxValue;
            // Sampling around the centre makes a change of scale zoom in on the middle of the map.
            float halfWidth = mapWidth / 2f;
            float halfHeight = mapHeight / 2f;

            for (int y = 0; y < mapHeight; y++)
            {
                for (int x = 0; x < mapWidth; x++)
                {
                    float amplitude = 1;
                    float frequency = 1;
                    float noiseHeight = 0;

                    for (int i = 0; i < octaves; i++)
                    {
                        float sampleX = (x - halfWidth) / scale * frequency + octaveOffsets[i].x;
                        float sampleY = (y - halfHeight) / scale * frequency + octaveOffsets[i].y;

                        float perlinValue = Mathf.PerlinNoise(sampleX, sampleY) * 2 - 1;
                        noiseHeight += perlinValue * amplitude;

                        amplitude *= persistance;
                        frequency *= lacunarity;
                    }

                    maxNoise = Mathf.Max(maxNoise, noiseHeight);
                    minNoise = Mathf.Min(minNoise, noiseHeight);
                    noiseMap[x, y] = noiseHeight;
                }
            }

            for (int y = 0; y < mapHeight; y++)
            {
                for (int x = 0; x < mapWidth; x++)
                {
                    noiseMap[x, y] = maxNoise > minNoise ? Mathf.InverseLerp(minNoise, maxNoise, noiseMap[x, y]) : 0f;
                }
            }

            return noiseMap;
        }
    }
}
