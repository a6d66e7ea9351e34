namespace PrivoVik.Report.ExcelCommon.My.Resources
{
	//此类是自动产生的强类型资源类。
	//若要新增或移除成员，请编辑 .ResX 档案，
	//然后重新执行 ResGen
	// (透过 Visual Studio.Net 或 commandline 'resgen /str classname).
	//若要加入或移除成员，请编辑您的 .ResX 档案，然后
	//再执行 ResGen 增益集 (透过 Visual Studio.Net)
	// 或执行 'resgen' (进入命令提示) 重新执行此档案，
	// 或者移出所有的专案再重加或重建。
	// <summary>
	//   一种强类型的资源类，用于查找本地化字符串等。
	// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	[global::Microsoft.VisualBasic.HideModuleNameAttribute()]
	internal static class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		//<summary>
		//    返回此类别使用的快取的 ResourceManager 执行个体。
		//  </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PrivoVik.Report.ExcelCommon.Resources", typeof(Resources).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}

		//<summary>
		//    覆写目前执行绪的 CurrentUICulture 属性，使用
		//    这个强类型的资源类别的资源查阅。
		//  </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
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
	}
}
