/*
 * LayoutGroup that places its children in a grid, doing all positioning in SetLayoutHorizontal.
 * The fit type picks the grid shape. Uniform, Width and Height start from a square grid based on
 * child count, while FixedRows and FixedColumns use the serialized count. Width and FixedColumns
 * then derive rows from columns, and Height and FixedRows derive columns from rows. fitX and fitY
 * replace cellSize with the space available per cell. squareTiles shrinks both sides to the
 * smaller one and centres the grid. centerOutlineLastRow shifts an incomplete last row toward the
 * middle.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;
using static UnityEngine.UI.LayoutUtility;


namespace BrilaNex.Core.UI
{
    public class FlexibleGridLayout : LayoutGroup
    {
        #region Enums

        public enum FitTypeEnum
        {
            Uniform,
            Width,
            Height,
            FixedRows,
            FixedColumns
        }

        #endregion

        #region Variables

        [SerializeField] protected int rows;
        [SerializeField] protected int columns;
        public Vector2 cellSize;
        public Vector2 spacing;
        [FormerlySerializedAs("fitType")] [SerializeField] protected FitTypeEnum _fitType;
        public bool fitX;
        public bool fitY;
        public bool squareTiles;
        public bool centerOutlineLastRow = false;

        #endregion

        #region Accessors

        /// <summary>
        /// SetProperty from LayoutGroup stores the value and marks the layout dirty only when it
        /// changes; assigning the field directly triggers no rebuild.
        /// </summary>
        public int Rows
        {
            get => rows;
            set => SetProperty(ref rows, value);
        }

        public int Columns
        {
            get => columns;
            set => SetProperty(ref columns, value);
        }

        public FitTypeEnum FitType
        {
            get => _fitType;
            set => SetProperty(ref _fitType, value);
        }

        #endregion

        #region Method

        /// <summary>
        /// The base call fills rectChildren, the list of active, layout-participating children that
        /// SetLayoutHorizontal positions.
        /// </summary>
        public override void CalculateLayoutInputHorizontal()
        {
            base.CalculateLayoutInputHorizontal();
        }

        /// <summary>
        /// Left empty: no vertical input is computed, so parents get no vertical sizes from this
        /// group.
        /// </summary>
        public override void CalculateLayoutInputVertical()
        {
        }

        public override void SetLayoutHorizontal()
        {
            // Grid dimensions below come from transform.childCount, which also counts children
            // left out of rectChildren.
            if (transform.childCount == 0)
                return;
            // Calculate and or set the rows and columns, depending if we should compute
            if ((_fitType == FitTypeEnum.Height || _fitType == FitTypeEnum.Width || _fitType == FitTypeEnum.Uniform))
            {
                //Calculate an even height and width
                float sqrt = Mathf.Sqrt(transform.childCount);
                // Five children give sqrt 2.24, so 3 rows and 3 columns before the per-type
                // adjustment.
                rows = Mathf.CeilToInt(sqrt);
                columns = Mathf.CeilToInt(sqrt);
            }


            float padHor;
            float padVert;
            switch (_fitType)
            {
                case FitTypeEnum.Width:
                case FitTypeEnum.FixedColumns:
                    // Seven children with 3 columns give ceil(2.33) = 3 rows.
                    rows = Mathf.CeilToInt(transform.childCount / (float) columns);
                    // Falls through into the shared layout code under Uniform.
                    goto case FitTypeEnum.Uniform;

                case FitTypeEnum.Height:
                case FitTypeEnum.FixedRows:
                    // Seven children with 2 rows give ceil(3.5) = 4 columns.
                    columns = Mathf.CeilToInt(transform.childCount / (float) rows);
                    goto case FitTypeEnum.Uniform;


                // Shared placement. A zero row or column count returns early so the per-cell
                // divisions below never divide by zero.
                case FitTypeEnum.Uniform:
                {
                    // Sanity Protection
                    if (columns == 0 || rows == 0)
                        return;

                    // Get Width and height of this specfic object
                    Rect rect = this.rectTransform.rect;
                    // A zero-sized rect falls back to the preferred size from LayoutUtility.
                    float width = rect.width != 0 ? rect.width : GetPreferredWidth(rectTransform);
                    float height = rect.height != 0 ? rect.height : GetPreferredHeight(rectTransform);

                    // Parent width, minused padding
                    padHor = width / columns - (spacing.x / columns * (columns - 1)) - (float) padding.left /
                        columns - (float) padding.right / columns;
                    //Also add that difference here
                    padVert = height / rows - (spacing.y / rows * (rows - 1)) - (float) padding.top / rows -
                        (float) padding.bottom / rows;

                    // Each cell gets its share of the width minus its share of the gaps and the
                    // side padding: width 300, 3 columns, spacing 10 and padding 5+5 give 100 -
                    // 6.67 - 1.67 - 1.67 = 90, and 3*90 + 2*10 + 10 = 300.
                    cellSize.x = fitX ? padHor : cellSize.x;
                    cellSize.y = fitY ? padVert : cellSize.y;

                    float cellDifferenceShim = 0f;
                    bool setX = false;
                    // A 90 by 60 cell becomes 60 by 60 with setX true and a shim of 30; the freed
                    // width is used below to centre the grid.
                    if (squareTiles)
                    {
                        setX = cellSize.x > cellSize.y;
                        float smallestSize = setX ? cellSize.y : cellSize.x;
                        cellDifferenceShim = Mathf.Abs(cellSize.x - cellSize.y);
                        //Make both the same value
                        cellSize.x = cellSize.y = smallestSize;
                    }
                    
                    int columnCount = 0;
                    int rowCount = 0;
                    // Seven children in 3 columns leave 1 in the last row. With cell 60 and
                    // spacing 10, partial = 70 * 2 * 0.5 = 70, which centres that single cell.
                    int modRemainderOfCollumnAndRow = rectChildren.Count % columns;
                    float partial = modRemainderOfCollumnAndRow != 0 ? (cellSize.x + spacing.x) * (columns - modRemainderOfCollumnAndRow)* 0.5f : 0f;
                    
                    for (int i = 0; i < rectChildren.Count; i++)
                    {
                        rowCount = i / columns;
                        columnCount = i % columns;

                        var item = rectChildren[i];
                        // The conditional term alone is multiplied by 0.5, so the offset is shim *
                        // columns / 2: shim 30 and 3 columns add 45 to every x. Without
                        // squareTiles the shim is 0 and nothing is added.
                        var xPos = cellSize.x * columnCount + spacing.x * columnCount + padding.left + (setX ?   cellDifferenceShim* (columns) : 0f)
                            * 0.5f;
                        var yPos = cellSize.y * rowCount + spacing.y * rowCount + padding.top + (setX ? 0f : cellDifferenceShim* (rows)  )
                            * 0.5f;

                        // The last row index is (count - 1) / columns, for example (7 - 1) / 3 =
                        // 2; a full last row gets a partial of 0.
                        if (rowCount == (rectChildren.Count - 1) / columns && centerOutlineLastRow)
                        {
                            xPos += partial;
                        }

                        // SetChildAlongAxis sets each child's position and size on that axis, with
                        // y measured down from the top edge.
                        SetChildAlongAxis(item, 0, xPos, cellSize.x);
                        SetChildAlongAxis(item, 1, yPos, cellSize.y);
                    }

                    break;
                }

                default:
                    // Only an undefined FitTypeEnum value reaches this throw.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Left empty because SetLayoutHorizontal already placed both axes.
        /// </summary>
        public override void SetLayoutVertical()
        {
        }

        #endregion
    }
}
