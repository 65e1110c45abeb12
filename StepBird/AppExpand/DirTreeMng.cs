/*
 * Builds WinForms tree nodes for a directory and acts on the selected node. searchTitleDir builds
 * nodes from the files on disk and first brings the stored file records in line with them: names
 * on disk with no record are inserted, and records with no file on disk are deleted.
 * searchDbTitleDir builds nodes from the stored records alone. Nodes carry a FileInfoVO in Tag,
 * and openFile and getFilePath cast the selected node's Tag back to that type, so the cast throws
 * for a node tagged otherwise.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace StepBird.AppExpand
{
    public class DirTreeMng
    {
        TreeView treeViewTgtDir;
        DbMng dbMng;

        public DirTreeMng(TreeView treeViewTgtDir, DbMng dbMng)
        {
            this.treeViewTgtDir = treeViewTgtDir;
            this.dbMng = dbMng;
        }

        /// <summary>
        /// Returns the empty string when no node is selected; otherwise it returns the message from
        /// DirMng.openFile for the selected node's record.
        /// </summary>
        public string openFile(TreeView treeView, Dictionary<string, string> tempDic)
        {
            string outMsg = "";
            if (treeView.SelectedNode != null)
            {
                outMsg = DirMng.openFile(dbMng, (FileInfoVO)treeView.SelectedNode.Tag, tempDic);
            }
            return outMsg;
        }

        public string getFilePath(TreeView treeView, Dictionary<string, string> tempDic)
        {
            string outMsg = "";
            if (treeView.SelectedNode != null)
            {
                FileInfoVO fileInfoVO = (FileInfoVO)treeView.SelectedNode.Tag;
                // Only a node that is both a top directory and of the directory file type gets a
                // path; any other selection returns the empty string.
                if (fileInfoVO.DIR_TYPE_CODE.Equals(HlcConst.DIR_TYPE_CODE_DIR_TOP) && fileInfoVO.FILE_TYPE_CODE.Equals(HlcConst.FILE_TYPE_CODE_DIR))
                {
                    outMsg = DirMng.getFilePath(dbMng, fileInfoVO, tempDic);
                }
            }
            return outMsg;
        }

        public TreeNode searchTitleDir(string nodeTitle, int dirId, string dirTitle)
        {
            List<TreeNode> fileNodeList = DirMng.getDirList(dirId, dirTitle, "");   //実ファイルから作成
            List<FileInfoVO> dbFileInfoVOList = dbMng.getFileInfoVOList(dirId.ToString(), "", true);
            // Each matched record is removed from dbFileInfoVOList, so after this loop the list
            // holds only records with no file on disk. For example, disk files a and b with
            // records b and c: a is inserted, b is matched and removed, and c is left over and
            // deleted below.
            foreach (TreeNode fileNode in fileNodeList)
            {
                string nodeText = fileNode.Text;
                bool isExist = false;
                foreach (FileInfoVO fileInfoVO in dbFileInfoVOList)
                {
                    if (fileInfoVO.FILE_NAME.Equals(nodeText))
                    {
                        // The break right after Remove ends the inner enumeration, so the changed
                        // list is not enumerated again in this pass.
                        dbFileInfoVOList.Remove(fileInfoVO);
                        isExist = true;
                        break;
                    }
                }
                if (!isExist)
                {
                    dbMng.insertFileInfo(DirMng.createFileInfoVO(dirId, nodeText, false, true));
                }
            }
            foreach (FileInfoVO fileInfoVO in dbFileInfoVOList)
            {
                dbMng.deleteFileInfoByDirIdFileName(fileInfoVO.DIR_ID.ToString(), fileInfoVO.FILE_NAME);
            }

            // The root text joins the two titles with a colon, so "Work" and "docs" give
            // "Work:docs".
            TreeNode rootNode = new TreeNode(nodeTitle + ":" + dirTitle);
            rootNode.Tag = DirMng.createFileInfoVO(dirId, dirTitle, true, true);
            rootNode.ForeColor = Color.White;
            rootNode.BackColor = Color.OrangeRed;
            // The children are the nodes built from disk by DirMng, not the database records that
            // were just synced.
            rootNode.Nodes.AddRange(fileNodeList.ToArray());
            return rootNode;
        }

        /// <summary>
        /// Reads only the database, with no disk check. searchStr filters the query, and isDir is
        /// passed both to the query and to the root's record, and picks the root colour.
        /// </summary>
        public TreeNode searchDbTitleDir(string nodeTitle, int dirId, string dirTitle, string searchStr, bool isDir)
        {
            List<TreeNode> nodeList = new List<TreeNode>();
            List<FileInfoVO> fileInfoVOList = dbMng.getFileInfoVOList(dirId.ToString(), searchStr, isDir);   //DBから取得
            foreach (FileInfoVO fileInfoVO in fileInfoVOList)
            {
                TreeNode childNode = new TreeNode(fileInfoVO.FILE_NAME);
                childNode.Tag = fileInfoVO;
                // The file type code also serves as the index into the tree's image list.
                childNode.ImageIndex = fileInfoVO.FILE_TYPE_CODE;
                childNode.ToolTipText = fileInfoVO.FILE_FULL_PATH + " : " + fileInfoVO.CMT;
                childNode.ForeColor = Color.White;
                if (HlcConst.FILE_TYPE_CODE_DIR.Equals(fileInfoVO.FILE_TYPE_CODE)) childNode.BackColor = Color.DarkViolet;
                nodeList.Add(childNode);
            }

            TreeNode rootNode = new TreeNode(nodeTitle + ":" + dirTitle);
            rootNode.Tag = DirMng.createFileInfoVO(dirId, dirTitle, true, isDir);
            rootNode.ForeColor = Color.White;
            if (isDir)
            {
                rootNode.BackColor = Color.OrangeRed;
            }
            else
            {
                rootNode.BackColor = Color.DarkGreen;
            }
            rootNode.Nodes.AddRange(nodeList.ToArray());
            return rootNode;
        }

        public void openDefaultDir(HlcTrxVO hlcTrxVO)
        {
            DirMng.openDir(HlcCommon.getMasterTrxDirID(hlcTrxVO), "", true, false);
        }

        /// <summary>
        /// Starts from the master transaction directory ID. If the query for linked transactions
        /// returns any, the first one's ID plus DIR_ID_TRX_ADD is used instead, so a first linked
        /// ID of 7 gives 7 plus that offset.
        /// </summary>
        public int getDefaultDirID(HlcTrxVO hlcTrxVO)
        {
            List<HlcTrxVO> masterTrxVOList = dbMng.getLinkHlcTrxVOList(hlcTrxVO.ID, true);
            int dirId = HlcCommon.getMasterTrxDirID(hlcTrxVO);
            if (masterTrxVOList.Count > 0)
            {
                dirId = masterTrxVOList[0].ID + HlcConst.DIR_ID_TRX_ADD;
            }
            return dirId;
        }
    }
}
