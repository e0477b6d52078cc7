/*
 * Resizes the grid's cells whenever horizontal layout input is calculated, so that a fixed number
 * of columns (or rows) plus the derived other dimension exactly fill the rect after padding and
 * spacing. A count of zero or less is treated as one.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode]
[AddComponentMenu("Layout/Auto Grid Layout Group", 152)]
public class AutoGridLayout : GridLayoutGroup
{
    [SerializeField] private bool m_IsColumn = false;
    [SerializeField] private int m_Column = 1;
    [SerializeField] private int m_Row = 1;

    public override void CalculateLayoutInputHorizontal()
    {
        base.CalculateLayoutInputHorizontal();

        float rows = -1;
        float columns = -1;
        if (m_IsColumn)
        {
            columns = m_Column;
            if (columns <= 0)
            {
                columns = 1;
            }
            // The division is in floats, so partial rows round up: for example, 7 children in 3
            // columns gives 2.33, which becomes 3 rows.
            rows = Mathf.CeilToInt(transform.childCount / columns);
        }
        else
        {
            rows = m_Row;
            if (rows <= 0)
            {
                rows = 1;
            }
            columns = Mathf.CeilToInt(transform.childCount / rows);
        }

        var cellHeight = rectTransform.rect.height - ((rows - 1) * spacing.y) - (padding.top + padding.bottom);
        var cellWidth = rectTransform.rect.width - ((columns - 1) * spacing.x) - (padding.right + padding.left);
        // Example: with width 300, 3 columns, spacing 10 and no padding, each cell is (300 - 20) /
        // 3 = 93.33 wide.
        cellSize = new Vector2(cellWidth / columns, cellHeight / rows);
    }
}
