// Stand-in for TextMesh Pro's text components (TMPro): TMP_Text, TextMeshProUGUI, TextMeshPro, TMP_FontAsset, TextAlignmentOptions and TMPro_EventManager. Text is stored, not drawn; textInfo is worked out from the text (characters, words, lines, one vertex-colour mesh) with simple fixed-size glyph positions.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public enum TextAlignmentOptions
    {
        Left,
        Center,
        Right
    }

    public class TMP_FontAsset : ScriptableObject { }

    public abstract class TMP_Text : Graphic
    {
        // the glyph box used for positions: a character is half the font size wide, a line one font size high
        const float k_FontSize = 36f;
        /// <summary>
        /// Any tag-shaped run is dropped from the laid-out text, known tag or not, while TextMesh
        /// Pro removes only the rich-text tags it recognises and shows other tags as plain text.
        /// </summary>
        static readonly Regex s_RichTextTag = new Regex(@"<\/?[A-Za-z#][^<>]*>");

        [SerializeField] string m_text = "";
        [SerializeField] TMP_FontAsset m_fontAsset;
        [SerializeField] Material m_sharedMaterial;
        [SerializeField] TextAlignmentOptions m_textAlignment = TextAlignmentOptions.Left;
        [SerializeField] bool m_isRightToLeft;
        [SerializeField] int m_maxVisibleCharacters = 99999;
        [NonSerialized] TMP_TextInfo m_textInfo;

        /// <summary>Setting a different text raises TMPro_EventManager.TEXT_CHANGED_EVENT.</summary>
        public virtual string text
        {
            get => m_text;
            set
            {
                value ??= "";
                if (m_text == value) return;
                m_text = value;
                m_textInfo = null;
                TMPro_EventManager.TEXT_CHANGED_EVENT.Call(this);
            }
        }

        public override Color color
        {
            get => base.color;
            set
            {
                base.color = value;
                m_textInfo = null;
            }
        }

        public float alpha
        {
            get => color.a;
            set
            {
                Color c = color;
                c.a = value;
                color = c;
            }
        }

        public TMP_FontAsset font
        {
            get => m_fontAsset;
            set => m_fontAsset = value;
        }

        public Material fontSharedMaterial
        {
            get => m_sharedMaterial;
            set => m_sharedMaterial = value;
        }

        public TextAlignmentOptions alignment
        {
            get => m_textAlignment;
            set => m_textAlignment = value;
        }

        public bool isRightToLeftText
        {
            get => m_isRightToLeft;
            set => m_isRightToLeft = value;
        }

        /// <summary>Characters from this index on are not visible.</summary>
        public int maxVisibleCharacters
        {
            get => m_maxVisibleCharacters;
            set
            {
                if (m_maxVisibleCharacters == value) return;
                m_maxVisibleCharacters = value;
                m_textInfo = null;
            }
        }

        /// <summary>The layout of the current text; made again after the text, colour or visible
        /// count changed, as the next mesh update would.</summary>
        public TMP_TextInfo textInfo
        {
            get
            {
                if (m_textInfo == null) ForceMeshUpdate();
                return m_textInfo;
            }
        }

        public void ForceMeshUpdate() => m_textInfo = Layout();

        /// <summary>Sends changed vertex data to the renderer; nothing is drawn here.</summary>
        public void UpdateVertexData(TMP_VertexDataUpdateFlags flags) { }

        TMP_TextInfo Layout()
        {
            string shown = s_RichTextTag.Replace(m_text, "");
            int count = shown.Length;
            Rect box = transform is RectTransform rt ? rt.rect : new Rect(0, 0, 0, 0);
            var info = new TMP_TextInfo
            {
                characterCount = count,
                characterInfo = new TMP_CharacterInfo[Capacity(count, 8)]
            };
            var colors = new Color32[4 * info.characterInfo.Length];
            Color32 vertexColor = color;
            for (int i = 0; i < colors.Length; i++)
            {
                colors[i] = vertexColor;
            }
            info.meshInfo = new[] { new TMP_MeshInfo { colors32 = colors } };

            var lines = new List<TMP_LineInfo>();
            var words = new List<TMP_WordInfo>();
            int lineStart = 0, wordStart = -1;
            for (int i = 0; i < count; i++)
            {
                char c = shown[i];
                info.characterInfo[i] = new TMP_CharacterInfo
                {
                    isVisible = !char.IsWhiteSpace(c) && i < m_maxVisibleCharacters,
                    materialReferenceIndex = 0,
                    vertexIndex = 4 * i
                };
                bool inWord = char.IsLetterOrDigit(c) || c == '\'' || c == '-';
                if (inWord && wordStart < 0) wordStart = i;
                if (!inWord && wordStart >= 0)
                {
                    words.Add(new TMP_WordInfo { firstCharacterIndex = wordStart, lastCharacterIndex = i - 1 });
                    wordStart = -1;
                }
                // Lines break only at '\n', so the width of the rect never wraps text here, unlike
                // TextMesh Pro, whose word wrapping starts a new line when the text grows wider
                // than the rect.
                if (c == '\n')
                {
                    lines.Add(Line(lines.Count, lineStart, i, box));
                    lineStart = i + 1;
                }
            }
            if (wordStart >= 0) words.Add(new TMP_WordInfo { firstCharacterIndex = wordStart, lastCharacterIndex = count - 1 });
            if (lineStart < count) lines.Add(Line(lines.Count, lineStart, count - 1, box));

            info.lineCount = lines.Count;
            info.wordCount = words.Count;
            info.lineInfo = new TMP_LineInfo[Capacity(lines.Count, 2)];
            lines.CopyTo(info.lineInfo);
            info.wordInfo = new TMP_WordInfo[Capacity(words.Count, 16)];
            words.CopyTo(info.wordInfo);
            return info;
        }

        // lines run down from the top of the rect
        static TMP_LineInfo Line(int index, int first, int last, Rect box)
        {
            // Every line starts at the rect's left edge whatever alignment or isRightToLeftText
            // say, and every glyph has the same width, while TextMesh Pro places lines by their
            // alignment and sizes glyphs from the font asset.
            float width = (last - first + 1) * k_FontSize * 0.5f;
            return new TMP_LineInfo
            {
                firstCharacterIndex = first,
                lineExtents = new Extents
                {
                    min = new Vector2(box.xMin, box.yMax - (index + 1) * k_FontSize),
                    max = new Vector2(box.xMin + width, box.yMax - index * k_FontSize)
                }
            };
        }

        // like TextMesh Pro the arrays are longer than the counts, with blank entries after them
        static int Capacity(int needed, int minimum)
        {
            int size = minimum;
            while (size < needed + 1)
            {
                size *= 2;
            }
            return size;
        }
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TextMeshPro : TMP_Text { }

    public static class TMPro_EventManager
    {
        /// <summary>Raised with the text component whose text changed.</summary>
        public static readonly FastAction<UnityEngine.Object> TEXT_CHANGED_EVENT = new FastAction<UnityEngine.Object>();
    }

    public class FastAction<A>
    {
        readonly List<Action<A>> m_Delegates = new List<Action<A>>();

        public void Add(Action<A> rhs)
        {
            if (!m_Delegates.Contains(rhs)) m_Delegates.Add(rhs);
        }

        public void Remove(Action<A> rhs) => m_Delegates.Remove(rhs);

        internal void Call(A a)
        {
            foreach (Action<A> d in m_Delegates.ToArray())
            {
                d(a);
            }
        }
    }
}
