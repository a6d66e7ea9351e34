using DevExpress.XtraGrid.Views.Grid;

namespace PrivoVik.Client.Controls
{
    /// <summary>
    /// The columns a grid built in code shows, as a designer declares them: field names and captions in pairs,
    /// in the order shown ("po_no", "采购订单号", ...). Fields not named are not shown.
    /// </summary>
    public static class CGridColumns
    {
        public static void Show(GridView view, params string[] fieldsAndCaptions)
        {
            view.Columns.Clear();
            for (int i = 0; i + 1 < fieldsAndCaptions.Length; i += 2)
            {
                view.Columns.AddVisible(fieldsAndCaptions[i], fieldsAndCaptions[i + 1]);
            }
        }
    }
}
