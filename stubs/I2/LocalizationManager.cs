// Stand-in for I2 Localization's term lookup: language sources (language -> term -> text) that the
// game's setup registers, the current language, right-to-left handling and asset lookup by name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

namespace I2.Loc
{
    /// <summary>A set of languages, each with its code and its term texts, plus the assets (fonts)
    /// that translations may name.</summary>
    public class LanguageSourceData
    {
        readonly List<(string name, string code)> _languages = new List<(string, string)>();
        readonly Dictionary<string, Dictionary<string, string>> _texts = new Dictionary<string, Dictionary<string, string>>();

        public List<Object> Assets = new List<Object>();

        internal IEnumerable<(string name, string code)> Languages => _languages;

        public void AddLanguage(string LanguageName, string LanguageCode)
        {
            if (_languages.Any(l => l.name == LanguageName)) return;
            _languages.Add((LanguageName, LanguageCode));
            _texts[LanguageName] = new Dictionary<string, string>();
        }

        /// <summary>Stores the text of a term in one of this source's languages.</summary>
        public void SetTranslation(string term, string language, string text)
        {
            if (!_texts.TryGetValue(language, out var terms))
                throw new ArgumentException($"Language '{language}' was not added to this source.");
            terms[term] = text;
        }

        internal bool TryGetTranslation(string term, string language, out string text)
        {
            text = null;
            return _texts.TryGetValue(language, out var terms) && terms.TryGetValue(term, out text);
        }

        /// <summary>"Category/Sub/Term" gives "Category/Sub"; a term without a category gives "".</summary>
        public static string GetCategoryFromFullTerm(string FullTerm)
        {
            int slash = FullTerm.LastIndexOf('/');
            return slash < 0 ? string.Empty : FullTerm.Substring(0, slash);
        }
    }

    public static class LocalizationManager
    {
        static readonly List<LanguageSourceData> _sources = new List<LanguageSourceData>();
        static readonly HashSet<string> _rtlCodes = new HashSet<string> { "ar", "dv", "fa", "he", "ps", "sd", "ug", "ur", "yi" };
        static string _currentLanguage;

        /// <summary>Registers a source; its first language becomes current if none is set.</summary>
        public static void AddSource(LanguageSourceData source)
        {
            if (!_sources.Contains(source)) _sources.Add(source);
            InitializeIfNeeded();
        }

        /// <summary>Picks the first registered language when none is current yet.</summary>
        public static void InitializeIfNeeded()
        {
            if (string.IsNullOrEmpty(_currentLanguage)) _currentLanguage = GetAllLanguages().FirstOrDefault();
        }

        /// <summary>Setting a registered language re-localizes every active Localize component;
        /// an unknown language is ignored.</summary>
        public static string CurrentLanguage
        {
            get
            {
                InitializeIfNeeded();
                return _currentLanguage;
            }
            set
            {
                if (!GetAllLanguages().Contains(value) || value == _currentLanguage) return;
                _currentLanguage = value;
                foreach (Localize localize in Object.FindObjectsOfType<Localize>())
                {
                    localize.OnLocalize();
                }
            }
        }

        public static bool IsRight2Left => IsRTL(GetLanguageCode(CurrentLanguage));

        /// <summary>Every language of the registered sources, in registration order (no language is
        /// disabled here, so SkipDisabled changes nothing).</summary>
        public static List<string> GetAllLanguages(bool SkipDisabled = true) =>
            _sources.SelectMany(s => s.Languages).Select(l => l.name).Distinct().ToList();

        /// <summary>The code of a registered language ("English" -> "en"), or "" if unknown.</summary>
        public static string GetLanguageCode(string language) =>
            _sources.SelectMany(s => s.Languages).Where(l => l.name == language).Select(l => l.code).FirstOrDefault()
            ?? string.Empty;

        /// <summary>True for the codes of languages written right to left ("ar", "he-IL", ...).</summary>
        public static bool IsRTL(string code)
        {
            if (string.IsNullOrEmpty(code)) return false;
            int dash = code.IndexOfAny(new[] { '-', '_' });
            return _rtlCodes.Contains((dash < 0 ? code : code.Substring(0, dash)).ToLowerInvariant());
        }

        /// <summary>The term's text in the current (or the override) language, or null when no source
        /// has it. With FixForRTL, a right-to-left text is put in display order (ApplyRTLfix). The
        /// game has no localization parameters and never wraps lines (max length 0), so the
        /// parameter and line arguments change nothing.</summary>
        public static string GetTranslation(string Term, bool FixForRTL = true, int maxLineLengthForRTL = 0,
            bool ignoreRTLnumbers = true, bool applyParameters = false, GameObject localParametersRoot = null,
            string overrideLanguage = null)
        {
            if (string.IsNullOrEmpty(Term)) return null;
            string language = overrideLanguage ?? CurrentLanguage;
            if (language == null) return null;
            foreach (LanguageSourceData source in _sources)
            {
                if (!source.TryGetTranslation(Term, language, out string text)) continue;
                return FixForRTL && IsRTL(GetLanguageCode(language)) ? ApplyRTLfix(text, ignoreRTLnumbers) : text;
            }
            return null;
        }

        /// <summary>Puts a right-to-left text in display order for a left-to-right renderer: the
        /// characters are reversed per line, while runs of left-to-right words (and digits, unless
        /// ignoreNumbers is false) keep their own order.</summary>
        public static string ApplyRTLfix(string line) => ApplyRTLfix(line, true);

        static string ApplyRTLfix(string line, bool ignoreNumbers)
        {
            if (string.IsNullOrEmpty(line)) return line;
            string[] lines = line.Split('\n');
            for (int l = 0; l < lines.Length; l++)
            {
                List<string> elements = I2Utils.TextElements(lines[l]);
                var units = new List<string>();
                for (int i = 0; i < elements.Count;)
                {
                    if (Direction(elements[i], ignoreNumbers) != 'L')
                    {
                        units.Add(elements[i++]);
                        continue;
                    }
                    // an LTR run reaches its last LTR character before the next RTL one
                    int last = i;
                    for (int k = i; k < elements.Count && Direction(elements[k], ignoreNumbers) != 'R'; k++)
                    {
                        if (Direction(elements[k], ignoreNumbers) == 'L') last = k;
                    }
                    units.Add(string.Concat(elements.GetRange(i, last - i + 1)));
                    i = last + 1;
                }
                units.Reverse();
                lines[l] = string.Concat(units);
            }
            return string.Join("\n", lines);
        }

        /// <summary>'R' for Hebrew and Arabic letters, 'L' for other letters (and digits when they
        /// keep their order), 'N' for the rest.</summary>
        static char Direction(string element, bool digitsAreLtr)
        {
            char c = element[0];
            if ((c >= '\u0590' && c <= '\u08FF') || (c >= '\uFB1D' && c <= '\uFDFF') || (c >= '\uFE70' && c <= '\uFEFF'))
                return 'R';
            if (char.IsLetter(c) || (digitsAreLtr && char.IsDigit(c))) return 'L';
            return 'N';
        }

        /// <summary>The asset of that name among the registered sources' assets, or null.</summary>
        public static Object FindAsset(string value)
        {
            if (string.IsNullOrEmpty(value)) return null;
            return _sources.SelectMany(s => s.Assets).FirstOrDefault(a => a != null && a.name == value);
        }
    }

    public static class I2Utils
    {
        /// <summary>Reverses the characters of each line (keeping the line order and surrogate
        /// pairs whole).</summary>
        public static string ReverseText(string source)
        {
            if (string.IsNullOrEmpty(source)) return source;
            string[] lines = source.Split('\n');
            for (int l = 0; l < lines.Length; l++)
            {
                List<string> elements = TextElements(lines[l]);
                elements.Reverse();
                lines[l] = string.Concat(elements);
            }
            return string.Join("\n", lines);
        }

        internal static List<string> TextElements(string text)
        {
            var elements = new List<string>();
            TextElementEnumerator e = StringInfo.GetTextElementEnumerator(text);
            while (e.MoveNext()) elements.Add(e.GetTextElement());
            return elements;
        }
    }

    /// <summary>Finds assets by name among the live objects (what a Resources folder would hold).</summary>
    public class ResourceManager
    {
        static ResourceManager _instance;

        public static ResourceManager pInstance => _instance ?? (_instance = new ResourceManager());

        public T GetAsset<T>(string Name) where T : Object
        {
            if (string.IsNullOrEmpty(Name)) return null;
            return Resources.FindObjectsOfTypeAll<T>().FirstOrDefault(a => a.name == Name);
        }
    }
}
