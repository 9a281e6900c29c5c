// Stand-in for TextMesh Pro's controls (TMPro): TMP_InputField holds its text; TMP_Dropdown holds its options and a value that is kept in range and raises onValueChanged when it changes.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    public class TMP_InputField : Selectable
    {
        [SerializeField] string m_Text = "";

        public string text
        {
            get => m_Text;
            set => m_Text = value ?? "";
        }
    }

    public class TMP_Dropdown : Selectable
    {
        [Serializable]
        public class DropdownEvent : UnityEvent<int> { }

        [SerializeField] List<string> m_Options = new List<string>();
        [SerializeField] int m_Value;
        [SerializeField] DropdownEvent m_OnValueChanged = new DropdownEvent();

        /// <summary>The index of the chosen option. Without options it stays as it is; otherwise it is
        /// kept within the options, and a change raises onValueChanged.</summary>
        public int value
        {
            get => m_Value;
            set
            {
                if (value == m_Value || m_Options.Count == 0) return;
                m_Value = Mathf.Clamp(value, 0, m_Options.Count - 1);
                m_OnValueChanged.Invoke(m_Value);
            }
        }

        public DropdownEvent onValueChanged
        {
            get => m_OnValueChanged;
            set => m_OnValueChanged = value;
        }

        public void AddOptions(List<string> options) => m_Options.AddRange(options);

        /// <summary>Removes every option; the value goes back to 0 without an event.</summary>
        public void ClearOptions()
        {
            m_Options.Clear();
            m_Value = 0;
        }
    }
}
