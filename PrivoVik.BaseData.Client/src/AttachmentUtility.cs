/*
 * Builds an attachment folder tree for a business type and ID, and works out the current user's
 * view, modify and delete rights on a folder or attachment. Both public methods load permission
 * rows for the biz_type and biz_id through a server object created by class name, then merge them
 * into a local permission dataset. CreateFolderTree loads the folder rows the same way and hands
 * them to AddChildFolder, which walks down from the root rows and drops any folder the user cannot
 * view. The private GetPrivilege checks one target, reading the user's row first and then the
 * office's row.
 */
using System;
using System.Data;

using PrivoVik.Common;
using PrivoVik.Permission.Common;
using PrivoVik.BaseData.Common;

namespace PrivoVik.BaseData.Client
{
    /// <summary>
    /// 上传帮助类。
    /// </summary>
    public class AttachmentUtility
    {
        /// <summary>
        /// 根据业务类型、业务ID创建附件文件夹树。
        /// </summary>
        /// <param name="bizType">业务类型。</param>
        /// <param name="bizId">业务ID。</param>
        /// <param name="containsFiles">是否需要包含附件信息。</param>
        /// <param name="needAccessControl">是否需要控制权限。</param>
        /// <returns>返回创建的文件夹树。</returns>
        public static Folder CreateFolderTree(string bizType, string bizId, bool containsFiles, bool needAccessControl)
        {
            // An empty type or ID returns null, not an empty tree.
            if (string.IsNullOrEmpty(bizType) || string.IsNullOrEmpty(bizId))
            {
                return null;
            }

            CDsBsAttachmentPermission permissionData = new CDsBsAttachmentPermission();
            CDsBsAttachmentFolder folderData = new CDsBsAttachmentFolder();

            IBizBase auth = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsAttachmentPermission");
            IBizBase bizFolder = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsAttachmentFolder");

            CXmlCriteria criteria = new CXmlCriteria("bs_attachment_permission");
            criteria.Filters.Filters.Add("biz_type", bizType);
            criteria.Filters.Filters.Add("biz_id", bizId);
            DataSet ds = auth.Select(criteria.GetXml());
            if (ds != null)
            {
                permissionData.Merge(ds);
            }
            else if (needAccessControl)
            {
                // With access control off, a null permission result is ignored and permissionData
                // stays empty.
                return null;
            }

            Folder returnFolder = new Folder();
            // The empty attachment ID asks GetPrivilege for folder-level rights, meaning rows
            // whose target_id is empty or null. Without CanView the caller gets an empty root
            // Folder rather than null.
            if (needAccessControl && (GetPrivilege("", permissionData) & Privilege.CanView) != Privilege.CanView)
            {
                return returnFolder;
            }

            criteria = new CXmlCriteria("bs_attachment_folder");
            criteria.Filters.Filters.Add("biz_type", bizType);
            criteria.Filters.Filters.Add("biz_id", bizId);
            ds = bizFolder.Select(criteria.GetXml());
            if (ds != null)
            {
                folderData.Merge(ds);
            }
            else
            {
                // A null folder query still returns the empty root, so callers can tell this case
                // apart from bad input.
                return returnFolder;
            }

            // Passing null permission data makes GetPrivilege grant full rights, so every folder
            // row is added when access control is off.
            AddChildFolder(returnFolder, string.Empty, folderData, needAccessControl ? permissionData : null);

            return returnFolder;
        }

        /// <summary>
        /// 获取指定附件的权限信息。
        /// </summary>
        /// <param name="bizType">业务类型。</param>
        /// <param name="bizId">业务ID。</param>
        /// <param name="attachmentId">附件ID。</param>
        public static Privilege GetPrivilege(string bizType, string bizId, string attachmentId)
        {
            CDsBsAttachmentPermission permissionData = new CDsBsAttachmentPermission();

            IBizBase auth = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsAttachmentPermission");

            CXmlCriteria criteria = new CXmlCriteria("bs_attachment_permission");
            criteria.Filters.Filters.Add("biz_type", bizType);
            criteria.Filters.Filters.Add("biz_id", bizId);
            DataSet ds = auth.Select(criteria.GetXml());
            if (ds != null)
            {
                permissionData.Merge(ds);
            }
            else
            {
                // If the permission query returns null, the user gets all rights.
                return Privilege.CanView | Privilege.CanModify | Privilege.CanDelete;
            }

            // An empty attachmentId here falls back to the folder-level rows.
            return GetPrivilege(attachmentId, permissionData);
        }

        #region 获取文件夹下权限信息
        private static Privilege GetPrivilege(string attachmentId, CDsBsAttachmentPermission permissionData)
        {
            // Starts from all rights, which every early return below keeps.
            Privilege privilege = Privilege.CanView | Privilege.CanModify | Privilege.CanDelete;

            // 不需要权限控制。
            if (permissionData == null)
            {
                return privilege;
            }

            // 未定义权限信息，默认有关权限
            if (permissionData.InnerTable.Rows.Count == 0)
            {
                return privilege;
            }

            string condition = "";
            // 如果指定附件不为空，则按附件ID，否则按文件夹来取权限。
            if (!string.IsNullOrEmpty(attachmentId))
            {
                // The ID is placed inside single quotes in a DataTable.Select filter expression.
                condition = "target_id='" + attachmentId + "'";
            }
            else
            {
                condition = "target_id='' or target_id is null";
            }

            // If no permission row names this target at all, the target has no rules and all
            // rights are kept.
            DataRow[] rows = permissionData.InnerTable.Select(condition);
            if (rows.Length == 0)
            {
                return privilege;
            }

            // From here on, rights are built up from none using only the matching user and office
            // rows.
            privilege = 0;
            bool canView = false;

            bool haveUserPermission = true;

            // 先取个人权限。
            rows = permissionData.InnerTable.Select("user_or_office_id='" + CApp.CurrentSession.UserId + "' and user_or_office='U' and " + condition);
            // Only the first matching row is read. Modify and delete count only if the same row
            // also grants view.
            if (rows.Length > 0)
            {
                // can_view, modify and delete are all upper-cased first, so a lowercase "t"
                // counts the same as "T".
                canView = rows[0]["can_view"].ToString().ToUpper() == "T";
                if (canView)
                {
                    privilege |= Privilege.CanView;
                }

                if (canView && rows[0]["can_modify"].ToString().ToUpper() == "T")
                {
                    privilege |= Privilege.CanModify;
                }

                if (canView && rows[0]["can_delete"].ToString().ToUpper() == "T")
                {
                    privilege |= Privilege.CanDelete;
                }
            }
            else
            {
                haveUserPermission = false;
            }

            // 再取部门权限
            rows = permissionData.InnerTable.Select("user_or_office_id='" + CApp.CurrentSession.OfficeID + "' and user_or_office='O' and " + condition);
            // Office rights are OR-ed onto the user's rights, so either source can grant a right
            // but neither can take one away. For example, a user row of T/F/F and an office row of
            // T/T/F gives CanView plus CanModify.
            if (rows.Length > 0)
            {
                canView = rows[0]["can_view"].ToString().ToUpper() == "T";
                if (canView)
                {
                    privilege |= Privilege.CanView;
                }

                if (canView && rows[0]["can_modify"].ToString().ToUpper() == "T")
                {
                    privilege |= Privilege.CanModify;
                }

                if (canView && rows[0]["can_delete"].ToString().ToUpper() == "T")
                {
                    privilege |= Privilege.CanDelete;
                }
            }
            else
            {
                // 如果既没有个人权限，又没有部门权限（无此文件夹）则默认拥有全部权限
                if (!haveUserPermission)
                {
                    // The target has rows, but none for this user or office, so all rights are
                    // granted. If a user row exists but no office row does, the user result
                    // stands, even when it is empty.
                    return Privilege.CanView | Privilege.CanModify | Privilege.CanDelete;
                }
            }

            return privilege;
        }
        #endregion

        #region 递归创建目录树
        private static void AddChildFolder(Folder folder, string parentId, CDsBsAttachmentFolder folderData, CDsBsAttachmentPermission permissionData)
        {
            // An empty parentId selects the root rows, whose parent_id is null or empty.
            string condition = (string.IsNullOrEmpty(parentId)) ? "parent_id is null or parent_id=''" : "parent_id='" + parentId + "'";

            DataRow[] chirldRows = folderData.InnerTable.Select(condition);
            string   folderId;
            Folder folderItem;
            foreach (DataRow row in chirldRows)
            {
                folderId = row["folder_id"].ToString();

                // 没有查看权限，跳过
                if (permissionData != null && (GetPrivilege(folderId, permissionData) & Privilege.CanView) != Privilege.CanView)
                {
                    // Skipping a folder also hides its whole subtree, because the recursion only
                    // goes down through folders that were added.
                    continue;
                }

                folderItem = new Folder(row["folder_name"].ToString());
                folderItem.Id = row["folder_id"].ToString();
                folder.ChildFolders.Add(folderItem);

                // Recurses with this folder's ID as the parent, so the depth of the tree follows
                // the parent_id chain.
                AddChildFolder(folderItem, folderId, folderData, permissionData);
            }
        }
        #endregion
    }
}
