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
    }
}
