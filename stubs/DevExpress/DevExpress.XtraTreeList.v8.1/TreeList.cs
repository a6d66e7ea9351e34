// Replacement for the DevExpress v8.1 tree list, written for this project on System.Windows.Forms.
// The parts only import the namespace (026 FrmQuotationEdit.UnitsAndAmounts.cs), so the tree list is a plain TreeView.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList
{
	public class TreeList : TreeView, ISupportInitialize
	{
		public void BeginInit() { BeginUpdate(); }
		public void EndInit() { EndUpdate(); }
	}
}
