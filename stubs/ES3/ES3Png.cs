// Stand-in for Easy Save 3's image loading: decodes an 8-bit RGB or RGBA PNG (as EncodeToPNG writes) into a Texture2D.
using System;
using System.IO;
using System.IO.Compression;
using UnityEngine;

namespace ES3Internal
{
    internal static class ES3Png
    {
        internal static Texture2D Decode(byte[] png)
        {
            int width = 0, height = 0, channels = 0;
            var compressed = new MemoryStream();
            for (int at = 8; at + 8 <= png.Length;)
            {
                int length = Int(png, at);
                string type = System.Text.Encoding.ASCII.GetString(png, at + 4, 4);
                if (type == "IHDR")
                {
                    width = Int(png, at + 8);
                    height = Int(png, at + 12);
                    byte depth = png[at + 16], colourType = png[at + 17], interlace = png[at + 20];
                    // Only 8-bit, non-interlaced RGB (colour type 2) and RGBA (colour type 6)
                    // images decode in this stub; greyscale, palette, 16-bit and interlaced PNGs
                    // throw here, while Unity's own PNG loading reads those too.
                    if (depth != 8 || (colourType != 2 && colourType != 6) || interlace != 0)
                        throw new NotSupportedException("Only 8-bit, non-interlaced RGB and RGBA PNG images are read.");
                    channels = colourType == 6 ? 4 : 3;
                }
                else if (type == "IDAT") compressed.Write(png, at + 8, length);
                else if (type == "IEND") break;
                at += 12 + length;
            }
            if (channels == 0) throw new InvalidDataException("Not a PNG image.");

            int stride = width * channels;
            var raw = new byte[height * (stride + 1)];
            compressed.Position = 0;
            using (var z = new ZLibStream(compressed, CompressionMode.Decompress))
            {
                int read = 0, n;
                while (read < raw.Length && (n = z.Read(raw, read, raw.Length - read)) > 0) read += n;
            }

            var pixels = new Color[width * height];
            var previous = new byte[stride];
            var row = new byte[stride];
            for (int y = 0; y < height; y++)
            {
                int filter = raw[y * (stride + 1)];
                for (int i = 0; i < stride; i++)
                {
                    int left = i >= channels ? row[i - channels] : 0, up = previous[i];
                    int upLeft = i >= channels ? previous[i - channels] : 0;
                    int x = raw[y * (stride + 1) + 1 + i];
                    row[i] = (byte)(filter switch
                    {
                        1 => x + left,
                        2 => x + up,
                        3 => x + (left + up) / 2,
                        4 => x + Paeth(left, up, upLeft),
                        _ => x
                    });
                }
                // PNG rows go from the top, the texture's from the bottom.
                for (int x = 0; x < width; x++)
                {
                    int i = x * channels;
                    pixels[(height - 1 - y) * width + x] =
                        new Color32(row[i], row[i + 1], row[i + 2], channels == 4 ? row[i + 3] : (byte)255);
                }
                (previous, row) = (row, previous);
            }

            var texture = new Texture2D(width, height, channels == 4 ? TextureFormat.RGBA32 : TextureFormat.RGB24, false);
            texture.SetPixels(pixels);
            texture.Apply();
            return texture;
        }

        static int Paeth(int a, int b, int c)
        {
            int p = a + b - c, pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
            return pa <= pb && pa <= pc ? a : pb <= pc ? b : c;
        }

        static int Int(byte[] b, int at) => (b[at] << 24) | (b[at + 1] << 16) | (b[at + 2] << 8) | b[at + 3];
    }
}
