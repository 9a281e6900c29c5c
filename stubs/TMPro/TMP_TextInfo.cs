// Stand-in for TextMesh Pro's text layout data (TMPro): TMP_TextInfo and the per-character, per-word, per-line and per-mesh records that TMP_Text fills in.
using System;
using UnityEngine;

namespace TMPro
{
    public class TMP_TextInfo
    {
        public int characterCount;
        public int lineCount;
        public int wordCount;
        public TMP_CharacterInfo[] characterInfo = new TMP_CharacterInfo[0];
        public TMP_LineInfo[] lineInfo = new TMP_LineInfo[0];
        public TMP_WordInfo[] wordInfo = new TMP_WordInfo[0];
        public TMP_MeshInfo[] meshInfo = new TMP_MeshInfo[0];
    }

    public struct TMP_CharacterInfo
    {
        public bool isVisible;
        public int materialReferenceIndex;
        /// <summary>The first of the character's four vertices in its mesh.</summary>
        public int vertexIndex;
    }

    public struct TMP_WordInfo
    {
        public int firstCharacterIndex;
        public int lastCharacterIndex;
    }

    public struct TMP_LineInfo
    {
        public int firstCharacterIndex;
        public Extents lineExtents;
    }

    public struct Extents
    {
        public Vector2 min;
        public Vector2 max;
    }

    public struct TMP_MeshInfo
    {
        /// <summary>Four vertex colours per character.</summary>
        public Color32[] colors32;
    }

    [Flags]
    public enum TMP_VertexDataUpdateFlags
    {
        None = 0,
        Colors32 = 16
    }
}
