/*
 * Holds a single column index and, when executed, asks the supplied Excel object to delete that
 * column; the parameterless constructor targets column 0, and two commands are equal exactly when
 * their indices match.
 */
namespace PrivoVik.Report.Excel
{
    /// <summary>
    /// 删除整列脚本命令
    /// </summary>
	public class DeleteEntireColumnScriptCommand : IScriptCommand
	{
        /// <summary>
        /// 要删除列的序号
        /// </summary>
		private int mDeleteColumnIndex;

        /// <summary>
        /// 构造函数，删除第0列
        /// </summary>
        public DeleteEntireColumnScriptCommand() : this(0) 
		{
        	
		}
        /// <summary>
        /// 带删除列参数的构造函数
        /// </summary>
        /// <param name="deleteColIndex">要删除列的序号</param>
        public DeleteEntireColumnScriptCommand(int deleteColIndex)
        {
            // Assigned through the property, so construction and later changes share the same
            // storage path.
            DeleteColumnIndex = deleteColIndex;
        }


        /// <summary>
        /// 要删除的列的序号
        /// </summary>
        public int DeleteColumnIndex
        {
            get
            {
                return mDeleteColumnIndex;
            }

            set
            {
                mDeleteColumnIndex = value;
            }
        }


        /// <summary>
        /// 执行删除整列的脚本命令
        /// </summary>
        /// <param name="excelObject">Excel对象，脚本操作的对象</param>
        public void Excute(PrivoVik.Report.ExcelCommon.ExcelObject excelObject)
        {
            // Deletion is delegated entirely to the Excel object, and the command's own index is
            // left unchanged.
            excelObject.DeleteColumn(DeleteColumnIndex);
        }


        #region  对象比较方法
        public override bool Equals(object obj)
        {
            // Null or any other type fails this check and returns false; matches go to the typed
            // overload.
            if (obj is DeleteEntireColumnScriptCommand)
            {
                return Equals((DeleteEntireColumnScriptCommand)obj);
            }
            return false;
        }

        public bool Equals(DeleteEntireColumnScriptCommand obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Equality rests only on the index, so new DeleteEntireColumnScriptCommand(3) equals
            // another built with 3.
            return (DeleteColumnIndex == obj.DeleteColumnIndex);
        }
        #endregion
    }
}
