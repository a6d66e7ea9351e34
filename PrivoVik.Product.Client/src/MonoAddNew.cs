using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace PrivoVik.Product.Client
{
    /// <summary>
    /// Written for this project: on Mono, BindingSource.AddNew over a DataView that already holds rows
    /// leaves Current on the old row (the position does not follow the added row as on .NET), so
    /// code that fills "Current" after AddNew overwrote an existing row. Moving the position to
    /// the added row when the list reports it restores the .NET behaviour.
    /// </summary>
    internal static class MonoAddNew
    {
        public static void Attach(params BindingSource[] sources)
        {
            foreach (BindingSource bs in sources)
            {
                BindingSource source = bs;
                source.ListChanged += delegate(object sender, ListChangedEventArgs e)
                {
                    if (e.ListChangedType == ListChangedType.ItemAdded && e.NewIndex >= 0 && e.NewIndex < source.Count
                        && source[e.NewIndex] is DataRowView && ((DataRowView)source[e.NewIndex]).IsNew && source.Position != e.NewIndex)
                        source.Position = e.NewIndex;
                };
            }
        }
    }

    /// <summary>Written for this project: applies MonoAddNew once the designer has made the binding sources.</summary>
    public partial class FrmSkuEdit
    {
        private bool mAddNewFixed;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!mAddNewFixed && dtsSku != null && dtsSkuAttri != null)
            {
                mAddNewFixed = true;
                MonoAddNew.Attach(dtsSku, dtsSkuAttri);
            }
        }
    }

    public partial class UctlSkuKind
    {
        private bool mAddNewFixed;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!mAddNewFixed && dtsKindInfo != null)
            {
                mAddNewFixed = true;
                MonoAddNew.Attach(dtsKindInfo);
            }
        }
    }

    public partial class UctlHsData
    {
        private bool mAddNewFixed;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!mAddNewFixed && dtsHsData != null)
            {
                mAddNewFixed = true;
                MonoAddNew.Attach(dtsHsData);
            }
        }
    }
}
