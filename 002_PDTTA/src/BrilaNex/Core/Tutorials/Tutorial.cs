/*
 * Asset describing one tutorial: its Yarn dialogue program, the node to start at, and whether it
 * shows modally.
 */
using UnityEngine;
using Yarn.Unity;

namespace BrilaNex.Core.Tutorials
{
    [CreateAssetMenu(fileName = "Tutorial", menuName = "BrilaNex/Tutorial")]
    public class Tutorial : ScriptableObject
    {
        public YarnProgram tutorialDialogue;

        public string node;

        public bool modal = true;
    }
}
