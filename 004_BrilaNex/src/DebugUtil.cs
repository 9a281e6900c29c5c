/*
 * Copies a render texture into a new texture and writes it to a file as a PNG, restoring the
 * previously active render texture afterward.
 */
using System.IO;
using UnityEngine;

public static class DebugUtil
{
    public static void DumpRenderTexture(RenderTexture rt, string pngOutPath)
    {
        var prev = RenderTexture.active;
        var tex2D = new Texture2D(rt.width, rt.height);
        // ReadPixels reads from the active render texture, so rt has to be made active before the
        // read and the previous one restored after the write.
        RenderTexture.active = rt;
        tex2D.ReadPixels(new Rect(0, 0, rt.width, rt.height), 0, 0);
        tex2D.Apply();
        
        File.WriteAllBytes(pngOutPath,tex2D.EncodeToPNG());
        
        RenderTexture.active = prev;
    }
}
