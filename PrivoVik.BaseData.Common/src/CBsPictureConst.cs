/*
 * Names the four columns of bs_picture and builds an empty DataTable with them, keyed on
 * picture_id. picture_content and picture_content_cut hold raw bytes. The table is built on the
 * first read of StandardTable, and that same instance is returned afterwards.
 */
#region Using directives

using System;
using PrivoVik.Common;
using System.Data;

#endregion

namespace PrivoVik.BaseData.Common
{
	#region CBsPictureTags
	public sealed class CBsPictureTags
	{
		#region Consturction
		public CBsPictureTags(){}
		#endregion

		#region Picture
		public const string PictureId ="picture_id";
		/// <summary>
		/// The BN_ forms are table-qualified, for example "bs_picture.picture_id".
		/// </summary>
		public const string BN_PictureId = DefaultTableName + "." + PictureId;

		public const string PictureName ="picture_name";
		public const string BN_PictureName = DefaultTableName + "." + PictureName;

		public const string PictureContent ="picture_content";
		public const string BN_PictureContent = DefaultTableName + "." + PictureContent;

		public const string PictureContentCut ="picture_content_cut";
		public const string BN_PictureContentCut = DefaultTableName + "." + PictureContentCut;

		public const string DefaultTableName = "bs_picture";
		#endregion
	}
	#endregion

	#region CDsBsPicture
	public class CDsBsPicture : CDataSetBase
	{
		#region GetStandardTable
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable(CBsPictureTags.DefaultTableName);
			dt.BeginInit();

			DataColumn column = new DataColumn(CBsPictureTags.PictureId, typeof(string));
			dt.Columns.Add(column);

			column = new DataColumn(CBsPictureTags.PictureName, typeof(string));
			dt.Columns.Add(column);

			// Byte-array columns hold each whole binary content as a single value per row.
			column = new DataColumn(CBsPictureTags.PictureContent, typeof(Byte[]));
			dt.Columns.Add(column);

			column = new DataColumn(CBsPictureTags.PictureContentCut, typeof(Byte[]));
			dt.Columns.Add(column);

		
			// picture_id becomes unique and non-null for every row added.
			dt.PrimaryKey = new DataColumn[]{dt.Columns[CBsPictureTags.PictureId]};
			dt.EndInit();
			return dt;
		}
		#endregion

		#region StandardTable
		/// <summary>
		/// Static cache shared by all callers, so edits to the returned table persist for the rest
		/// of the process.
		/// </summary>
		private static DataTable m_StandardTable =null;
		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable == null)
				{
					m_StandardTable = new CDsBsPicture().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
		#endregion 
	}
	#endregion
}
