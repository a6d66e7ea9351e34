namespace PrivoVik.Finance.Client.Properties
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [CompilerGenerated, DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static Bitmap Delete
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Delete", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap Payment_Requisition
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Payment Requisition", resourceCulture);
            }
        }

        internal static Bitmap Refresh
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Refresh", resourceCulture);
            }
        }

        internal static Bitmap Save
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("Save", resourceCulture);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("PrivoVik.Finance.Client.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap 付款
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("付款", resourceCulture);
            }
        }

        internal static Bitmap 保存
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("保存", resourceCulture);
            }
        }

        internal static Bitmap 关闭
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("关闭", resourceCulture);
            }
        }

        internal static Bitmap 全不选
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("全不选", resourceCulture);
            }
        }

        internal static Bitmap 全选
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("全选", resourceCulture);
            }
        }

        internal static Bitmap 删除
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("删除", resourceCulture);
            }
        }

        internal static Bitmap 刷新
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("刷新", resourceCulture);
            }
        }

        internal static Bitmap 取消
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("取消", resourceCulture);
            }
        }

        internal static Bitmap 复制
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("复制", resourceCulture);
            }
        }

        internal static Bitmap 审核
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("审核", resourceCulture);
            }
        }

        internal static Bitmap 审核1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("审核1", resourceCulture);
            }
        }

        internal static Bitmap 打印
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("打印", resourceCulture);
            }
        }

        internal static Bitmap 撤消审核
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("撤消审核", resourceCulture);
            }
        }

        internal static Bitmap 撤消审核1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("撤消审核1", resourceCulture);
            }
        }

        internal static Bitmap 撤销付款
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("撤销付款", resourceCulture);
            }
        }

        internal static Bitmap 新增
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("新增", resourceCulture);
            }
        }

        internal static Bitmap 查找
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("查找", resourceCulture);
            }
        }

        internal static Bitmap 查找1
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("查找1", resourceCulture);
            }
        }

        internal static Bitmap 编辑
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("编辑", resourceCulture);
            }
        }

        internal static Bitmap 解除认领
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("解除认领", resourceCulture);
            }
        }

        internal static Bitmap 认领
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("认领", resourceCulture);
            }
        }

        internal static Bitmap 跳转至
        {
            get
            {
                return (Bitmap) ResourceManager.GetObject("跳转至", resourceCulture);
            }
        }
    }
}
