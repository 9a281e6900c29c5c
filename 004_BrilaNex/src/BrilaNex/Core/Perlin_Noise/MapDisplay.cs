using UnityEngine;

namespace BrilaNex.Core.Perlin_Noise
{
    /// <summary>
    /// Shows a noise map on a renderer for debugging: black is 0, white is 1, and the renderer is
    /// scaled to the map's aspect. The scroll speed and frame rate are written to its material with
    /// the same property names that SupplyNoiseTexture uses.
    /// </summary>
    public class MapDisplay : MonoBehaviour
    {
        public Renderer textureRender;

        public void DrawNoiseMap(float[,] noiseMap)
        {
            int width = noiseMap.GetLength(0);
            int height = noiseMap.GetLength(1);

            Color[] colourMap = new Color[width * height];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    colourMap[y * width + x] = Color.Lerp(Color.black, Color.white, noiseMap[x, y]);
                }
            }

            var texture = new Texture2D(width, height);
            texture.SetPixels(colourMap);
            texture.Apply();

            if (textureRender != null)
            {
                textureRender.sharedMaterial.mainTexture = texture;
                textureRender.transform.localScale = new Vector3(width, 1, height);
            }
        }

        public void UpdateMaterialParams(float speedX, float speedY, float fps)
        {
            if (textureRender == null)
            {
                return;
            }

            textureRender.sharedMaterial.SetFloat("_SpeedX", speedX);
            textureRender.sharedMaterial.SetFloat("_SpeedY", speedY);
            textureRender.sharedMaterial.SetFloat("_FPS", fps);
        }
    }
}
