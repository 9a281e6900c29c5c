// Stand-in for Unity's textures, render textures and sprites: a Texture2D holds a real pixel buffer that
// encodes to PNG; nothing is rendered, so ReadPixels leaves the pixels as they are (a blank snapshot).
using System;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width { get; internal set; }
        public int height { get; internal set; }
        public TextureWrapMode wrapMode { get; set; }
    }

    /// <summary>Pixels are kept bottom row first, as in Unity; a new texture is transparent black.</summary>
    public class Texture2D : Texture
    {
        Color[] _pixels;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) =>
            Reinitialize(width, height, textureFormat, mipChain);

        public TextureFormat format { get; private set; }

        public bool Reinitialize(int width, int height, TextureFormat format, bool hasMipMap)
        {
            this.width = width;
            this.height = height;
            this.format = format;
            _pixels = new Color[width * height];
            return true;
        }

        /// <summary>Sets every pixel (row by row from the bottom); the array must hold at least width * height colours.</summary>
        public void SetPixels(Color[] colors)
        {
            if (colors.Length < _pixels.Length)
                throw new ArgumentException("SetPixels: the array must have at least width * height colours");
            Array.Copy(colors, _pixels, _pixels.Length);
        }

        internal Color GetPixel(int x, int y) => _pixels[y * width + x];

        public void Apply() { }

        /// <summary>Would copy pixels from the active render target; nothing is rendered, so nothing changes.</summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
        }

        public static RenderTexture active { get; set; }
    }

    public enum TextureFormat
    {
        RGB24 = 3,
        RGBA32 = 4
    }

    public enum TextureWrapMode
    {
        Repeat = 0
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) =>
            new Sprite { texture = texture, name = texture != null ? texture.name : "" };
    }

    /// <summary>Encoding a Texture2D as an image file.</summary>
    public static class ImageConversion
    {
        /// <summary>A PNG of the pixels: RGB for RGB24 textures, RGBA otherwise, 8 bits a channel.</summary>
        public static byte[] EncodeToPNG(this Texture2D tex)
        {
            bool alpha = tex.format != TextureFormat.RGB24;
            int channels = alpha ? 4 : 3;
            var raw = new MemoryStream();
            for (int y = tex.height - 1; y >= 0; y--) // PNG rows go from the top
            {
                raw.WriteByte(0); // filter: none
                for (int x = 0; x < tex.width; x++)
                {
                    Color32 c = tex.GetPixel(x, y);
                    raw.WriteByte(c.r);
                    raw.WriteByte(c.g);
                    raw.WriteByte(c.b);
                    if (alpha) raw.WriteByte(c.a);
                }
            }
            var compressed = new MemoryStream();
            using (var z = new ZLibStream(compressed, CompressionLevel.Optimal, true))
            {
                raw.Position = 0;
                raw.CopyTo(z);
            }

            var png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var header = new byte[13];
            WriteInt(header, 0, tex.width);
            WriteInt(header, 4, tex.height);
            header[8] = 8; // bits per channel
            header[9] = (byte)(alpha ? 6 : 2); // colour type: RGBA or RGB
            WriteChunk(png, "IHDR", header);
            WriteChunk(png, "IDAT", compressed.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void WriteChunk(Stream s, string type, byte[] data)
        {
            var chunk = new byte[4 + data.Length];
            for (int i = 0; i < 4; i++) chunk[i] = (byte)type[i];
            Array.Copy(data, 0, chunk, 4, data.Length);
            var number = new byte[4];
            WriteInt(number, 0, data.Length);
            s.Write(number, 0, 4);
            s.Write(chunk, 0, chunk.Length);
            WriteInt(number, 0, (int)Crc32(chunk));
            s.Write(number, 0, 4);
        }

        static void WriteInt(byte[] b, int at, int v)
        {
            b[at] = (byte)(v >> 24);
            b[at + 1] = (byte)(v >> 16);
            b[at + 2] = (byte)(v >> 8);
            b[at + 3] = (byte)v;
        }

        static uint Crc32(byte[] data)
        {
            uint crc = 0xFFFFFFFF;
            foreach (byte b in data)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320 : crc >> 1;
            }
            return ~crc;
        }
    }
}
