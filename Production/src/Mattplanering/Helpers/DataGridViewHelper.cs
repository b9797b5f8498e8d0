using System.Windows.Forms;

namespace Mattplanering.Helpers
{
    public static class 
        DataGridViewHelper
    {
        /// <summary>
        /// Sätter DataGridViews DoubleBuffered till true, vilket kan göra ritningen av nya värden betydligt snabbare
        /// </summary>
        /// <param name="dgv"></param>
        public static void DoubleBuffer(this DataGridView dgv)
        {
            if (dgv == null) { return; }
            // DoubleBuffered is not public on DataGridView, so it is set through reflection. A
            // null grid is ignored.
            System.Reflection.PropertyInfo prop = typeof(System.Windows.Forms.DataGridView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            prop.SetValue(dgv, true, null);
        }

        /// <summary>
        /// Sätter bredden på de synliga kolumnerna i ordning från en kommaseparerad lista, t.ex.
        /// "120,200". En tom sträng behåller designerns bredder.
        /// </summary>
        public static void ApplyColWidths(this DataGridView dgv, string widths)
        {
            if (dgv == null || string.IsNullOrWhiteSpace(widths)) { return; }
            string[] parts = widths.Split(',');
            int i = 0;
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (!column.Visible) { continue; }
                if (i >= parts.Length) { break; }
                if (int.TryParse(parts[i++].Trim(), out int width)) { column.Width = width; }
            }
        }
    }
}
