using SWEventDispatcher;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace TextTypers
{
    /// <summary>
    /// Simple text typer the game starts with.
    /// </summary>
    public class SimpleTextTyper : ITextTyper
    {
        /// <summary>
        /// Always returns an empty string, so this typer shows no text.
        /// </summary>
        public string TypeText()
        {
            return "";
        }
    }
}
