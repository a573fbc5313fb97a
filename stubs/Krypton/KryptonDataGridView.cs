// Stand-in for the Krypton Toolkit's KryptonDataGridView: a DataGridView whose StateCommon settings
// are shown through the grid's own properties (BackgroundColor, GridColor, CellBorderStyle,
// DefaultCellStyle, ColumnHeadersDefaultCellStyle).
using System;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonDataGridView : DataGridView
    {
        private bool hideOuterBorders;

        public KryptonDataGridView()
        {
            // Without this the system theme draws the column headers and hides their colours.
            EnableHeadersVisualStyles = false;
            // Each colour, font, border side or alignment set through StateCommon is copied at
            // once into the plain DataGridView properties, whereas the Krypton Toolkit paints the
            // grid from its palette itself.
            StateCommon = new PaletteGridState(ApplyBackground, ApplyDataCell, ApplyHeaderColumn);
        }

        /// <summary>True drops the grid's outer border (BorderStyle None).</summary>
        public bool HideOuterBorders
        {
            get
            {
                return hideOuterBorders;
            }
            set
            {
                hideOuterBorders = value;
                BorderStyle = value ? BorderStyle.None : BorderStyle.FixedSingle;
            }
        }

        /// <summary>
        /// Stored only: nothing in this stub reads it, whereas in the Krypton Toolkit the palette
        /// mode picks the palette the grid is drawn from.
        /// </summary>
        public PaletteMode PaletteMode { get; set; }

        public PaletteGridState StateCommon { get; }

        private void ApplyBackground()
        {
            if (!StateCommon.Background.Color1.IsEmpty)
            {
                BackgroundColor = StateCommon.Background.Color1;
            }
        }

        private void ApplyDataCell()
        {
            PaletteBorder border = StateCommon.DataCell.Border;
            if (!border.Color1.IsEmpty)
            {
                GridColor = border.Color1;
            }
            CellBorderStyle = ToCellBorderStyle(border.DrawBorders);
            ApplyCell(StateCommon.DataCell, DefaultCellStyle);
        }

        private void ApplyHeaderColumn()
        {
            ApplyCell(StateCommon.HeaderColumn, ColumnHeadersDefaultCellStyle);
        }

        private static void ApplyCell(PaletteGridCell cell, DataGridViewCellStyle style)
        {
            if (!cell.Back.Color1.IsEmpty)
            {
                style.BackColor = cell.Back.Color1;
            }
            if (!cell.Content.Color1.IsEmpty)
            {
                style.ForeColor = cell.Content.Color1;
            }
            if (cell.Content.Font != null)
            {
                style.Font = cell.Content.Font;
            }
            if (cell.Content.TextH != PaletteRelativeAlign.Inherit || cell.Content.TextV != PaletteRelativeAlign.Inherit)
            {
                style.Alignment = ToAlignment(cell.Content.TextH, cell.Content.TextV);
            }
        }

        private static DataGridViewCellBorderStyle ToCellBorderStyle(PaletteDrawBorders sides)
        {
            bool horizontal = (sides & (PaletteDrawBorders.Top | PaletteDrawBorders.Bottom)) != 0;
            bool vertical = (sides & (PaletteDrawBorders.Left | PaletteDrawBorders.Right)) != 0;
            if (horizontal && vertical)
            {
                return DataGridViewCellBorderStyle.Single;
            }
            if (horizontal)
            {
                return DataGridViewCellBorderStyle.SingleHorizontal;
            }
            if (vertical)
            {
                return DataGridViewCellBorderStyle.SingleVertical;
            }
            return DataGridViewCellBorderStyle.None;
        }

        private static DataGridViewContentAlignment ToAlignment(PaletteRelativeAlign h, PaletteRelativeAlign v)
        {
            // The alignment values go Left, Center, Right as bits 1, 2, 4 within a row of four
            // bits, and Top, Middle, Bottom as rows 0, 1, 2. Unset means Near across, Center down.
            int column = h == PaletteRelativeAlign.Inherit ? 0 : (int)h;
            int row = v == PaletteRelativeAlign.Inherit ? 1 : (int)v;
            return (DataGridViewContentAlignment)((1 << column) << (4 * row));
        }
    }

    /// <summary>The look settings of a KryptonDataGridView.</summary>
    public class PaletteGridState
    {
        internal PaletteGridState(Action backgroundChanged, Action dataCellChanged, Action headerColumnChanged)
        {
            Background = new PaletteBack(backgroundChanged);
            DataCell = new PaletteGridCell(dataCellChanged);
            HeaderColumn = new PaletteGridCell(headerColumnChanged);
        }

        public PaletteBack Background { get; }

        /// <summary>
        /// Stored only; in the Krypton Toolkit it picks which kind of grid background is drawn.
        /// </summary>
        public PaletteBackStyle BackStyle { get; set; }

        public PaletteGridCell DataCell { get; }

        public PaletteGridCell HeaderColumn { get; }
    }

    /// <summary>Background, border and text of one kind of grid cell.</summary>
    public class PaletteGridCell
    {
        internal PaletteGridCell(Action changed)
        {
            Back = new PaletteBack(changed);
            Border = new PaletteBorder(changed);
            Content = new PaletteText(changed);
        }

        public PaletteBack Back { get; }

        public PaletteBorder Border { get; }

        public PaletteText Content { get; }
    }
}
