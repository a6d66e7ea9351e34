/*
 * Declares the delegates shared by the lookup controls and the contract for their search popups. A
 * popup is tied to a lookup control and its CLookUpCodeDataManager. It hands the chosen rows back
 * through SetValue and reads the current key through GetKeyValue.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using System.Data;

namespace PrivoVik.Client.Controls
{
    ///<summary>
    /// Delegate区
    ///</summary>
    public delegate void DSetValue(DataRow[] drws);

    public delegate string DGetKeyValue();
    public delegate string DGetTextValue();
    public delegate void DGridDblClick(object sender, MouseEventArgs e);
    public delegate void DKeyValueChangedHandle(object sender, string value);
    public delegate void DOnDropDown();
    public delegate void DOnDropUp();

    ///分页控件
    public delegate void PageClickDelegate(int pageIndex);
    ///搜索控件
    public delegate void PageSearchDelegate();

    ///<summary>
    /// 代码搜索框体的接口
    ///</summary>
    public interface IPopupForm
    {
        DataRow[] SelectedRows { get;}
        DataRow SelectedRow { get;}
        DialogResult ShowForm();
        Control LookUpEdit{get; set;}
        CLookUpCodeDataManager DataManager { get; set; }
        DSetValue SetValue { get; set; }
        DGetKeyValue GetKeyValue { get; set; }
        bool MultiSelect { get; set; }
        bool ChildSelectOnly { get; set; }

    }
}
