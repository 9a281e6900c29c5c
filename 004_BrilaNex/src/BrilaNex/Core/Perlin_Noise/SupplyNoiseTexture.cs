/*
 * Turns a float noise map from Noise.GenerateNoiseMap into a grayscale texture and pushes it, with
 * scroll, scale and frame-rate values, into a material's shader properties. Awake creates a
 * placeholder texture and then calls GenerateMap. GenerateMap fills a colour array, replaces the
 * cached texture with a new one, uploads it and calls UpdateMaterial. OnValidate clamps inspector
 * values and re-sends the material parameters, but it does not regenerate the texture. The cached
 * texture is shared by GenerateMap, UpdateMaterial and OnDestroy. An optional MapDisplay receives
 * the raw map and the same speed and frame-rate values.
 */
using UnityEngine;

namespace BrilaNex.Core.Perlin_Noise
{
    public class SupplyNoiseTexture : MonoBehaviour
    {
        #region NoiseMap Vars

        //Noise map
        [Header("Noise Map")]
        public int mapWidth;
        public int mapHeight;
        public float noiseScale;

        public int octaves;
        [Range(0, 1)]
        public float persistance;
        public float lacunarity;

        public int seed;
        public Vector2 offset;

        public bool animateOffset = false;
        public float speedX = 0;
        public float speedY = 0;
        public bool autoUpdate = true;
        /// <summary>
        /// Shader property name that UpdateMaterial binds the texture to; it must match a texture
        /// property in the material's shader.
        /// </summary>
        public string _textureNameShader;
        /// <summary>
        /// Owned by this component: GenerateMap replaces it on every call and OnDestroy destroys
        /// it.
        /// </summary>
        private Texture2D _cachedNoiseTexture;

        #endregion

        #region Noise Shader Vars

        //Noise Shader Vars
        [Header("Noise Shader Vars")]
        [SerializeField] private Material _material;
        /// <summary>
        /// This multiplier and the Y one below reach the shader as _MyScaleX and _MyScaleY through
        /// UpdateMaterial.
        /// </summary>
        [Tooltip("Noise is mapped (-0.5,0.5). This is a multiplier for those values")]
        [SerializeField] private float _noiseToUVScaleX;
        [SerializeField] private float _noiseToUVScaleY;

        [SerializeField] private float _speedX;
        [SerializeField] private float _speedY;
        [SerializeField] private float _fps;
        [SerializeField] private Vector2 _textureScale;
        private SpriteRenderer test;

        #endregion

        [Header("Debug")]
        public MapDisplay mapDisplay;

        /// <summary>
        /// GenerateMap destroys the blank texture created first and replaces it with the filled
        /// one, which the material gets.
        /// </summary>
        private void Awake()
        {
            // Placeholder only: GenerateMap creates a new texture right away, and in play mode it
            // destroys this one first.
            _cachedNoiseTexture = new Texture2D(mapWidth, mapHeight);
            _cachedNoiseTexture.wrapMode = TextureWrapMode.Repeat;
            //Generate Noise once on awake;
            GenerateMap(offset);
        }

        private void OnEnable()
        {
        }

        /// <summary>
        /// Keeps the texture size at least 1 by 1, which Texture2D needs, and lacunarity at least
        /// 1. A size change only shows after the next GenerateMap, because this method resends
        /// parameters and does not rebuild the texture.
        /// </summary>
        private void OnValidate()
        {
            if (mapWidth < 1)
            {
                mapWidth = 1;
            }

            if (mapHeight < 1)
            {
                mapHeight = 1;
            }

            if (lacunarity < 1)
            {
                lacunarity = 1;
            }

            if (octaves < 0)
            {
                octaves = 0;
            }

            UpdateMaterial();

            if (mapDisplay != null)
            {
                mapDisplay.UpdateMaterialParams(_speedX, _speedY, _fps);
            }
        }

        private void Update()
        {
        }

        /// <summary>
        /// Runs once from Awake with the serialized offset; the localOffset argument lets a caller
        /// sample a different region with the same settings.
        /// </summary>
        [MyButton]
        private void GenerateMap(Vector2 localOffset)
        {
            float[,] noiseMap =
                Noise.GenerateNoiseMap(mapWidth, mapHeight, seed, noiseScale, octaves, persistance, lacunarity, localOffset);

            Color darkGreen = Color.black;
            Color lightGreen = Color.white;
            // Row-major layout, index = y * mapWidth + x, which is the order SetPixels reads; with
            // width 4, pixel (1,2) lands at index 9.
            Color[] theColourMap = new Color[mapWidth * mapHeight];
            //Split it up in convenient chunks
            for (int y = 0; y < mapHeight; y++)
            {
                for (int x = 0; x < mapWidth; x++)
                {
                    // Color.Lerp clamps t to 0..1, so noise 0.25 gives grey (0.25,0.25,0.25,1) and
                    // values outside the range saturate to black or white.
                    theColourMap[y * mapWidth + x] = Color.Lerp(darkGreen, lightGreen, noiseMap[x, y]);
                }
            }


            // Destroy can't be used in edit mode, so outside play mode the old texture is simply
            // replaced.
            if (_cachedNoiseTexture != null && Application.isPlaying)
            {
                Destroy(_cachedNoiseTexture);
            }

            _cachedNoiseTexture = new Texture2D(mapWidth, mapHeight);
            _cachedNoiseTexture.wrapMode = TextureWrapMode.Repeat;
            _cachedNoiseTexture.SetPixels(theColourMap);
            // Apply uploads the pixel array to the GPU; until it runs, the material would sample a
            // texture without the new pixels.
            _cachedNoiseTexture.Apply();

            UpdateMaterial();
            if (mapDisplay != null)
            {
                mapDisplay.DrawNoiseMap(noiseMap);
                mapDisplay.UpdateMaterialParams(_speedX, _speedY, _fps);
            }
        }

        private void OnDestroy()
        {
            Destroy(_cachedNoiseTexture);
        }

        /// <summary>
        /// Does nothing without a material. Otherwise it writes the current cached texture and the
        /// scale, speed, frame-rate and tiling values under fixed property names.
        /// </summary>
        private void UpdateMaterial()
        {
            if (_material != null)
            {
                _material.SetTexture(_textureNameShader, _cachedNoiseTexture);
                _material.SetFloat("_MyScaleX", _noiseToUVScaleX);
                _material.SetFloat("_MyScaleY", _noiseToUVScaleY);
                _material.SetFloat("_SpeedX", _speedX);
                _material.SetFloat("_SpeedY", _speedY);
                _material.SetFloat("_FPS", _fps);
                // Only x and y carry tiling values; z and w are sent as zero.
                _material.SetVector("_TextureScale", new Vector4(_textureScale.x, _textureScale.y, 0, 0));
            }
        }
    }
}
