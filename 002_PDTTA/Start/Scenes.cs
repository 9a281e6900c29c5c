// The start's scene table: one builder per scene name the game loads, in build-index order. Each
// builder creates that scene's objects with the plainest settings and data their jobs need.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GameStart
{
    static partial class Scenes
    {
        public const string First = "FrontDesk";

        public static void Fill()
        {
            Engine.Scenes.Clear();
            Add("FrontDesk", FrontDesk);
            Add("Title", Title);
            Add("CompositionRedBlueYellow", TheStyle);
            Add("BoogieWoogie", BoogieWoogie);
            Add("NewYorkCity", NewYorkCity);
            Add("Suprematism", Suprematism);
            Add("Tree", Tree);
        }

        static void Add(string name, Action builder) =>
            Engine.Scenes.Add(new KeyValuePair<string, Action>(name, builder));

        /// <summary>A camera tagged MainCamera, as every scene has.</summary>
        static Camera MainCamera(string tag = "MainCamera")
        {
            var cam = Kit.Add<Camera>("Main Camera", null);
            cam.tag = tag;
            cam.orthographic = true;
            cam.orthographicSize = 5;
            return cam;
        }
    }
}
