/*
 * Arranges the child transforms in a grid by setting each one's localPosition and localScale, with
 * the scale standing in for cell size. Rows and columns come from the fit type. Cell size can be
 * fitted to the area minus spacing and padding, and can be forced square. The property setters run
 * the layout again only when the value changes and the component is active.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

// A custom Grid Layout that manually moves its children in a grid
public class FlexibleGridLayoutNonUI : MonoBehaviour
{
    [SerializeField]
    private float _width;
    [SerializeField]
    private float _height;
    [SerializeField]
    protected int rows;
    [SerializeField]
    protected int columns;
    [SerializeField]
    private Vector2 cellSize;

    public Vector2 spacing;

    public enum FitTypeEnum
    {
        Uniform,
        Width,
        Height,
        FixedRows,
        FixedColumns
    }

    [SerializeField]
    protected FitTypeEnum _fitType;

    public bool fitX;
    public bool fitY;
    public bool squareTiles;

    public bool centerOutlineLastRow;

    [SerializeField]
    protected RectOffset _padding = new RectOffset();

    public int Rows
    {
        get
        {
            return rows;
        }
        set
        {
            this.SetProperty(ref rows, value);
        }
    }

    public int Columns
    {
        get
        {
            return columns;
        }
        set
        {
            this.SetProperty(ref columns, value);
        }
    }

    public Vector2 CellSize
    {
        get
        {
            return cellSize;
        }
    }

    public FitTypeEnum FitType
    {
        get
        {
            return _fitType;
        }
        set
        {
            this.SetProperty(ref _fitType, value);
        }
    }
    
    public void RecalculateLayout()
    {
        // If we don't have any children, just return out
        if (transform.childCount == 0)
        {
            return;
        }


        // These three fit types start with a square grid of ceil(sqrt(n)): 10 children give 4 by
        // 4. Width then sets rows to ceil(10/4) = 3, and Height sets columns to 3. The fixed types
        // use the serialized count: 3 columns with 10 children give 4 rows.
        if (_fitType == FitTypeEnum.Height || _fitType == FitTypeEnum.Width || _fitType == FitTypeEnum.Uniform)
        {
            float squareRoot = Mathf.Sqrt(transform.childCount);
            rows = Mathf.CeilToInt(squareRoot);
            columns = Mathf.CeilToInt(squareRoot);
        }
        switch (_fitType)
        {
            case FitTypeEnum.Width:
            case FitTypeEnum.FixedColumns:
                rows = Mathf.CeilToInt(transform.childCount / (float)columns);
                break;
            case FitTypeEnum.Height:
            case FitTypeEnum.FixedRows:
                columns = Mathf.CeilToInt(transform.childCount / (float)rows);
                break;
            case FitTypeEnum.Uniform:
                break;

            default:
                // Thrown for any value outside the five declared fit types.
                throw new ArgumentOutOfRangeException();
        }
        // Guards the divisions by rows and columns that follow.
        if (columns == 0 || rows == 0)
        {
            return;
        }
        // Each cell gets its share of the width after spacing and padding: width 10, 4 columns,
        // spacing 0.4 and no padding give 2.5 - 0.3 = 2.2, and 4*2.2 + 3*0.4 = 10.
        var totalCellXSpace = (_width / columns) - ((spacing.x / columns) * (columns-1)) - ((_padding.left) / (float)columns) - ((_padding.right) / (float)columns);
        var totalCellYSpace = (_height / rows) - ((spacing.y / rows) * (rows-1)) - ((_padding.top) / (float)rows) - ((_padding.bottom) / (float)rows);
        cellSize.x = fitX ? totalCellXSpace : cellSize.x;
        cellSize.y = fitY ? totalCellYSpace : cellSize.y;
        float differenceBetweenCells = 0f;
        var assumingXCellIsMinimum = false;
        // Shrinks the longer side to the shorter one and keeps the difference.
        // assumingXCellIsMinimum is true when x was the longer side.
        if (squareTiles)
        {
            assumingXCellIsMinimum = cellSize.x > cellSize.y;
            var minSideLength = assumingXCellIsMinimum ? cellSize.y : cellSize.x;
            differenceBetweenCells = Mathf.Abs(cellSize.x - cellSize.y);
            cellSize.x = minSideLength;
            cellSize.y = minSideLength;
        }
        var columnx = 0;
        var rowy = 0;
        for (var i = 0; i < transform.childCount; i++)
        {
            rowy = i / columns;
            columnx = i % columns;
            var item = transform.GetChild(i);

            // Only the square-tile term is halved. Cells of 3 by 2 become 2 by 2 with a difference
            // of 1, so column 2 shifts right by an extra 1.
            var cellXPos = (cellSize.x * columnx) + (spacing.x * columnx) + _padding.left + (assumingXCellIsMinimum ? differenceBetweenCells * columnx : 0f) * 0.5f;
            var cellYPos = (cellSize.y * rowy) + (spacing.y * rowy) + _padding.top + (assumingXCellIsMinimum ? 0f : differenceBetweenCells * rowy) * 0.5f;
            // y is negated so rows run downward from the local origin.
            item.localPosition = new Vector3(cellXPos, -cellYPos);
            var scale = item.localScale;
            // The scale is set to the cell size, so a child of unit size fills its cell.
            scale.x = cellSize.x;
            scale.y = cellSize.y;
            item.localScale = scale;
        }
    }

    protected void SetProperty<T>(ref T currentValue, T newValue)
    {
        // Equal values return early, so the layout runs only when the value actually changes.
        if ((currentValue == null && newValue == null) || (currentValue != null && currentValue.Equals(newValue)))
        {
            return;
        }

        currentValue = newValue;
        this.SetDirty();
    }

    protected void SetDirty()
    {
        // When inactive, the new value is stored but no layout runs until RecalculateLayout is
        // called again.
        if (!isActiveAndEnabled)
        {
            return;
        }

        RecalculateLayout();
    }

    // Generic function for setting a rect's axis value
    protected void SetChildAlongAxisWithScale(Transform rect, int axis, float pos, float scale)
    {
        rect.localPosition = axis == 0 ? Vector3.right * pos : Vector3.down;
        var scaleVec = rect.localScale;
        if (axis == 0)
        {
            scaleVec.x = scale;
        }
        else
        {
            scaleVec.y = scale;
        }
        rect.localScale = scaleVec;
    }
}
