/*
 * Serializable setup for one painting puzzle. It holds the world size and placement, the grid
 * columns and rows, and the move sets and counts for pre-moves and player moves. It also holds
 * layout flags, commands to run before and after the level, a line offset multiplier and
 * OverrideNiveauForFMOD. CopyFrom copies most of these from another instance.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CompositionRedBlueYellow
{
    [System.Serializable]
    public class CompRGBPuzzleSetupData
    {
        public int SeedOverwrite = -1;
        
        public float WorldWidth = 5;
        public float WorldHeight = 5;
        /// <summary>
        /// Unity does not serialize auto-properties, so this and BackgroundScale come only from
        /// code or CopyFrom, never from the inspector.
        /// </summary>
        public Vector3 CenterWorldPos
        {
            get;
            set;
        }

        public Vector3 BackgroundScale { get; set; } = Vector3.one;
        
        public List<CommandSO> PreLevelCommands;
        public List<CommandSO> PostLevelCommands;
        
        public int Cols;
        public int Rows;

        public CompRGBPuzzleMoveSet PreMoves;
        public int                  NrOfPreMoves;

        public CompRGBPuzzleMoveSet Moves;
        public int                  NrOfMoves;

        public bool IsDiamond;
        public bool IsMirrored;
        public bool IsCounterComposition;
        public bool HideLines;

        public bool CanKillWhite = true;

        public bool ChooseYourOwnMoveMode;

        public float LineOffsetCellSizeMultplier = 1;
        public int OverrideNiveauForFMOD = 0;
        /// <summary>
        /// Copies field by field. PreLevelCommands, PostLevelCommands and CanKillWhite keep this
        /// instance's values.
        /// </summary>
        public void CopyFrom(CompRGBPuzzleSetupData original)
        {
            SeedOverwrite  = original.SeedOverwrite;
            WorldWidth     = original.WorldWidth;
            WorldHeight    = original.WorldHeight;
            Cols           = original.Cols;
            Rows           = original.Rows;
            CenterWorldPos = original.CenterWorldPos;
            Moves          = original.Moves;
            PreMoves       = original.PreMoves;
            NrOfMoves      = original.NrOfMoves;
            NrOfPreMoves   = original.NrOfPreMoves;
            BackgroundScale= original.BackgroundScale;
            IsDiamond       = original.IsDiamond;
            IsMirrored      = original.IsMirrored;
            IsCounterComposition      = original.IsCounterComposition;
            HideLines       = original.HideLines;
            ChooseYourOwnMoveMode = original.ChooseYourOwnMoveMode;
            LineOffsetCellSizeMultplier = original.LineOffsetCellSizeMultplier;
            OverrideNiveauForFMOD = original.OverrideNiveauForFMOD;
        }
    }


}
