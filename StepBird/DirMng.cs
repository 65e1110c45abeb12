/*
 * Maps numeric IDs to folders whose names start with the ID padded to five digits, under work,
 * info and log roots read through Config. It also opens, lists, moves and classifies the files
 * inside those folders. The static constructor reads the roots once and creates the work, info and
 * log roots. Each lookup goes through getTaskDirName, which getDirPass tries on the work, info and
 * log roots in that order before it creates a new folder. getDirList and getFileInfoList turn
 * folder contents or text lines into FileInfoVO entries through createFileInfoVO. openFile then
 * dispatches on their type codes, bumps the access count and saves the entry through DbMng.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using StepBird;

/// <summary>
/// ディレクトリ 管理ロジック
/// </summary>
class DirMng
{
    /// <summary>ディレクトリ名フォーマット</summary>
    private const string FORMAT_ID = "{0:00000}";
    /// <summary>ディレクトリ名フォーマット長</summary>
    private const int FORMAT_ID_LENGTH = 5;

    /// <summary>親ID 指定なし</summary>
    public static int NoparentId;

    /// <summary>取組ディレクトリ</summary>
    public static string dirPassDo;
    /// <summary>ログフォルダ</summary>
    public static string dirPassLog;
    /// <summary>待機フォルダ</summary>
    public static string dirPassWait;
    /// <summary>情報収集フォルダ</summary>
    public static string dirPassInfo;

    /// <summary>
    /// 静的初期化
    /// </summary>
    static DirMng()
    {
        // Runs once, before the first use of any DirMng member, so every method shares these
        // roots; if it throws, each later use of DirMng fails with a TypeInitializationException.
        Config config = new Config();
        dirPassDo = config.getdefaultItem(HlcConst.STATUS_DIR_DO);
        dirPassLog = config.getdefaultItem(HlcConst.STATUS_DIR_LOG);
        dirPassWait = config.getdefaultItem(HlcConst.STATUS_DIR_WAIT);
        dirPassInfo = config.getdefaultItem(HlcConst.STATUS_DIR_INFO);
        // 取組・情報・ログフォルダが無ければ作成する
        Directory.CreateDirectory(dirPassDo);
        Directory.CreateDirectory(dirPassInfo);
        Directory.CreateDirectory(dirPassLog);
    }

    /// <summary>
    /// 指定したIDに対応するフォルダをOpenする
    /// </summary>
    /// <param name="id"></param>
    /// <param name="title"></param>
    /// <param name="checkMakeDir"></param>
    /// <param name="isInfo"></param>
    public static void openDir(int id, string title, bool checkMakeDir, bool isInfo)
    {
        // Negative IDs are ignored silently, while zero still goes on to the lookup.
        if (id < 0)
        {
            return;
        }
        // May show a create-folder prompt when checkMakeDir is true; a declined prompt or a failed
        // create gives null, and nothing is opened.
        string dir = DirMng.getDirPass(id, title, checkMakeDir, isInfo);
        if (string.IsNullOrEmpty(dir))
        {
            return;
        }

        try
        {
            // On Windows this launches Explorer with "/e, " followed by the folder; elsewhere
            // startProcess ignores both Explorer arguments and passes the folder to xdg-open.
            startProcess(dir, "EXPLORER.EXE", "/e, " + dir);

        }
        catch (Exception ex1)
        {
            // Launch failures are only written to the console, and the caller gets no signal.
            Console.WriteLine(ex1.Message);
        }
    }
    /// <summary>
    /// フルパス指定したファイルをOpenする
    /// </summary>
    /// <param name="fullPathFile"></param>
    public static void openFullPathFile(string fullPathFile)
    {
        // A null or empty path returns without launching anything.
        if (string.IsNullOrEmpty(fullPathFile))
        {
            return;
        }
        try
        {
            // With no program given, Windows starts the path itself, so it opens in its associated
            // application.
            startProcess(fullPathFile);
        }
        catch (Exception ex1)
        {
            Console.WriteLine(ex1.Message);
        }
    }

    /// <summary>
    /// ファイル・フォルダ・URLを開く（Windows 以外は xdg-open に渡す）
    /// </summary>
    /// <param name="target">開く対象</param>
    /// <param name="winFileName">Windows で起動するプログラム（省略時は対象をそのまま開く）</param>
    /// <param name="winArguments">Windows で起動するプログラムの引数</param>
    public static void startProcess(string target, string winFileName = null, string winArguments = "")
    {
        // Win32NT covers the NT-based Windows versions; any other platform takes the else branch.
        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
        {
            // When winFileName is null, the target itself is started and receives winArguments,
            // which is empty by default.
            System.Diagnostics.Process.Start(winFileName ?? target, winArguments);
        }
        else
        {
            // The target is wrapped in double quotes so that a path with spaces reaches xdg-open
            // as one argument.
            System.Diagnostics.Process.Start("xdg-open", "\"" + target + "\"");
        }
    }

    /// <summary>
    /// 指定したIDのディレクトリ名を取得する
    /// </summary>
    /// <param name="id">ID</param>
    /// <param name="title">タイトル名（SEQ+タイトル=ディレクトリ名）</param>
    /// <param name="checkMakeDir">ディレクトリ生成確認メッセージ　実行ファイル</param>
    /// <param name="isInfo">true:情報フォルダに生成する</param>
    /// <returns></returns>
    public static string getDirPass(int id, string title, bool checkMakeDir, bool isInfo)
    {
        // Tracks the root where the folder was found, or where a new one will go, and follows each
        // fallback step below.
        string parOutputDir = dirPassDo;

        // Lookup order is work root, then info root, then log root; an ID present in two roots
        // resolves to the first of them in that order.
        string dir = getTaskDirName(id, dirPassDo);
        if (string.IsNullOrEmpty(dir))
        {
            parOutputDir = dirPassInfo;
            dir = getTaskDirName(id, dirPassInfo);
        }
        if (string.IsNullOrEmpty(dir))
        {
            parOutputDir = dirPassLog;
            dir = getTaskDirName(id, dirPassLog);
        }

        // No root holds the ID, so isInfo picks the info root or the work root for the new folder.
        if (string.IsNullOrEmpty(dir))
        {
                if (isInfo)
                {
                    parOutputDir = DirMng.dirPassInfo;
                }
                else
                {
                    parOutputDir = DirMng.dirPassDo;
                }
                dir = getTaskDirName(id, dirPassDo);

                // Without checkMakeDir the answer stays Yes, so callers passing false create a
                // missing folder without any prompt.
                DialogResult msgResult = DialogResult.Yes;
                if (checkMakeDir)
                {
                    msgResult = MessageBox.Show(
                            "新規にフォルダを作成しますか？",
                            "確認",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Asterisk
                    );
                }
                if (msgResult == DialogResult.Yes)
                {
                    // フォルダ命名時に不要な特殊記号を取り除く
                    title = title.Replace("\\", "_");
                    title = title.Replace("/", "_");
                    title = title.Replace(":", "_");
                    title = title.Replace("*", "_");
                    title = title.Replace("?", "_");
                    title = title.Replace("<", "_");
                    title = title.Replace(">", "_");
                    title = title.Replace("|", "_");
                    title = title.Replace("\"", "_");

                    // Example: ID 42, title "a/b:c" and the work root give the work root, a
                    // separator, then "00042_a_b_c".
                    try
                    {
                        // When CreateDirectory fails the message is written to the console and
                        // null is returned, as on the No answer.
                        dir = parOutputDir + Path.DirectorySeparatorChar + string.Format(FORMAT_ID, id) + "_" + title;
                        System.IO.Directory.CreateDirectory(dir);
                    }
                    catch (Exception ex1)
                    {
                        Console.WriteLine(ex1.Message);
                        dir = null;
                    }
                }
                else
                {
                        // A No answer returns null at once, so no folder is made and callers such
                        // as openDir and moveFile stop.
                        return null;
                }
        }
        // For an existing folder this is the full path found by getTaskDirName.
        return dir;
    }
    /// <summary>
    /// 生成予定またはフォルダが存在するファイル名を取得する
    /// </summary>
    /// <param name="id"></param>
    /// <param name="title"></param>
    /// <returns></returns>
    public string getFileName(int id, string title, bool isInfo)
    {
        // Builds the expected path without checking that it exists and without replacing forbidden
        // characters; e.g. ID 7, title "memo" and isInfo false give the work root, a separator and
        // "00007_memo".
        return getDirName(isInfo) + Path.DirectorySeparatorChar + string.Format(FORMAT_ID, id) + "_" + title;
    }

    /// <summary>
    /// タスクのファイル情報一覧を取得する
    /// </summary>
    /// <param name="id"></param>
    /// <param name="statusCode"></param>
    /// <param name="title"></param>
    /// <param name="makeQusttion">ファイル参照または新規作成を選択できるダイアログを表示する</param>
    /// <returns></returns>
    public static List<string> getDirFileList(int id, int statusCode, string title, bool makeQusttion)
    {
        // Unlike getDirList, this check lets ID 0 through.
        if (id < 0)
        {
            return null;
        }
        // checkMakeDir is false here, so a missing folder is created in the work root without
        // asking.
        string dir = getDirPass(id, title, false, false);
        if (string.IsNullOrEmpty(dir))
        {
            return null;
        }

        // Lists only the folder's top-level files, as full paths; subfolders are not descended.
        return System.IO.Directory.GetFiles(dir).ToList();
    }
    /// <summary>
    /// タスクのディレクトリ情報一覧を取得する。
    /// </summary>
    /// <param name="id"></param>
    /// <param name="title"></param>
    /// <returns>ツリー階層リスト</returns>
    public static List<TreeNode> getDirList(int dirID, string title, string searchStr)
    {
        List<TreeNode> nodeList = new List<TreeNode>();
        // Zero and negative IDs give an empty list, never null.
        if (dirID > 0)
        {
            // As in getDirFileList, a missing folder is created silently.
            string dir = DirMng.getDirPass(dirID, title, false, false);
            if (!string.IsNullOrEmpty(dir))
            {
                var dirs = Directory.GetDirectories(dir).ToList();
                foreach (var dirSub in dirs)
                {
                    var fileNameSub = Path.GetFileName(dirSub);
                    // A subfolder named exactly HlcConst.EXCLUSION_DIR_NAME is skipped along with
                    // all of its files.
                    if (HlcConst.EXCLUSION_DIR_NAME.Equals(fileNameSub))
                    {
                        continue;
                    }
                    List<TreeNode> nodeSubList = new List<TreeNode>();
                    var filesSub = Directory.GetFiles(dirSub);
                    foreach (var fileSub in filesSub.ToList())
                    {
                        // The search text is matched case-sensitively against the whole path, so a
                        // term that appears in the folder path matches every file inside it.
                        if (string.IsNullOrWhiteSpace(searchStr) || fileSub.Contains(searchStr))
                        {
                            var fileNameSubSub = Path.GetFileName(fileSub);

                            TreeNode nodeSubSub = new TreeNode(fileNameSubSub);
                            // Only the file name, not its path, is passed, so the tag's
                            // FILE_FULL_PATH holds just the name; every tag built here gets
                            // isTopDirFile false and isDir true.
                            nodeSubSub.Tag = createFileInfoVO(dirID, fileNameSubSub, false, true);
                            nodeSubSub.ForeColor = Color.Aqua;

                            nodeSubList.Add(nodeSubSub);
                        }
                    }
                    // Each subfolder node is added even when the search leaves it with no
                    // children.
                    TreeNode nodeSub = new TreeNode(fileNameSub);
                    nodeSub.Tag = createFileInfoVO(dirID, fileNameSub, false, true);
                    nodeSub.Nodes.AddRange(nodeSubList.ToArray());
                    nodeSub.ForeColor = Color.White;
                    nodeSub.BackColor = Color.DarkBlue;
                    
                    nodeList.Add(nodeSub);
                }

                // Top-level files come after all subfolder nodes, each group in the order the file
                // system returns it.
                var files = Directory.GetFiles(dir);
                foreach (var file in files.ToList())
                {
                    if (string.IsNullOrWhiteSpace(searchStr) || file.Contains(searchStr))
                    {
                        var fileName = Path.GetFileName(file);

                        TreeNode nodeSub = new TreeNode(fileName);
                        nodeSub.Tag = createFileInfoVO(dirID, fileName, false, true);
                        nodeSub.ForeColor = Color.Aqua;

                        nodeList.Add(nodeSub);
                    }
                }
            }
        }
        return nodeList;
    }
    /// <summary>
    /// 情報フォルダのモード別のパスを取得する
    /// </summary>
    /// <param name="isInfo"></param>
    /// <returns></returns>
    private static string getDirName(bool isInfo)
    {
        string dirName;
        // true selects the info root and false the work root; the log root is never chosen here.
        if (isInfo)
        {
            dirName = dirPassInfo;
        }
        else
        {
            dirName = dirPassDo;
        }
        return dirName;
    }
    /// <summary>
    /// 指定したフォルダからIDに一致するディレクトリ名を取得する
    /// </summary>
    /// <param name="id">検索ID</param>
    /// <param name="dirPassTgt">対象ルートフォルダ</param>
    /// <returns></returns>
    private static string getTaskDirName(int id, string dirPassTgt)
    {
        // Stays empty, not null, when no subfolder matches, and callers test the result with
        // IsNullOrEmpty.
        string returnVal = "";
        // Throws if the root folder does not exist.
        var dirs = System.IO.Directory.GetDirectories(dirPassTgt);
        foreach( var dir in dirs )
        {
            // The length test keeps Substring in range, and the five characters right after the
            // root and its separator must equal the padded ID; e.g. root "/w" (2 chars) and ID 42
            // match "/w/00042_x", with "00042" at index 3. The loop does not stop at a match, so
            // the last match in enumeration order is returned.
            if (dir.Length >= dirPassTgt.Length + 1 + FORMAT_ID_LENGTH
                && string.Format(FORMAT_ID, id).Equals(dir.Substring(
                dirPassTgt.Length + 1, FORMAT_ID_LENGTH)))
            {
                returnVal = dir;
            }
        }
        return returnVal;
    }

    /// <summary>
    /// ディレクトリ下の全ファイルを取得する（タスクID変更時の検索処理で使用）
    /// </summary>
    /// <param name="folder">検索対象のフォルダ</param>
    /// <param name="searchPattern">ファイル検索条件</param>
    /// <param name="files">ファイル情報一覧</param>
    public static void getAllFiles(string folder, string searchPattern, ref ArrayList files)
    {
        // カレントフォルダのファイルを処理
        files.AddRange(System.IO.Directory.GetFiles(folder, searchPattern));

        // サブフォルダのファイルを再帰処理
        foreach (string f in Directory.GetDirectories(folder))
        {
            // Depth-first: a folder's own matches are added before those of its subfolders; an
            // unreadable folder throws and stops the walk, leaving the earlier results in files.
            getAllFiles(f, searchPattern, ref files);
        }
    }

    /// <summary>
    /// テキストファイルを指定した場合テキストに変換して返却する
    /// 
    /// ※拡張子でファイル形式を判別し不要となった機能
    /// </summary>
    /// <param name="filePath">テキストファイルパス</param>
    /// <returns></returns>
    public static string getTextContent(string filePath)
    {
        // Returned unchanged when reading fails, so an empty result looks the same for an empty
        // file and for an error.
        string text = "";
        try
        {
            // Bytes are decoded as Shift_JIS; on .NET Core and later GetEncoding throws for this
            // code page unless an encoding provider for it is registered, and that exception is
            // caught below.
            using (System.IO.StreamReader sr=new System.IO.StreamReader(filePath,Encoding.GetEncoding("Shift_JIS"))){
                text = sr.ReadToEnd();
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
        }
        return text;
    }

    /// <summary>
    /// ディレクトリ情報もとにFileInfoVOを生成する
    /// 
    /// ※拡張子でファイル形式を判別。不要な形式についてはここの処理を修正する。
    /// </summary>
    /// <param name="dirID"></param>
    /// <param name="filePath"></param>
    /// <returns></returns>
    public static FileInfoVO createFileInfoVO(int dirID, string filePath, bool isTopDirFile, bool isDir)
    {
        string fileName = "";
        try
        {
            // If GetFileName throws, the path is cleared, so the VO gets an empty name and path
            // and keeps type code 0.
            fileName = Path.GetFileName(filePath);
        }
        catch (Exception ex1)
        {
            Console.WriteLine(ex1.Message);
            filePath = "";
        }
        FileInfoVO vo = new FileInfoVO();
        vo.DIR_ID = dirID;
        vo.FILE_FULL_PATH = filePath;
        vo.FILE_NAME = fileName;
        vo.CMT = "";

        // The two flags pick one of four DIR_TYPE_CODE constants; getDirList passes false/true and
        // getFileInfoList passes false/false.
        if (isDir)
        {
            if (isTopDirFile)
            {
                vo.DIR_TYPE_CODE = HlcConst.DIR_TYPE_CODE_DIR_TOP;
            }
            else
            {
                vo.DIR_TYPE_CODE = HlcConst.DIR_TYPE_CODE_DIR_FILE;
            }
        }
        else
        {
            if (isTopDirFile)
            {
                vo.DIR_TYPE_CODE = HlcConst.DIR_TYPE_CODE_MARK_TOP;
            }
            else
            {
                vo.DIR_TYPE_CODE = HlcConst.DIR_TYPE_CODE_MARK_FILE;
            }
        }

        vo.FILE_TYPE_CODE = 0; // ファイル形式 別アプリケーション

        // The type is chosen by substring, not by the extension itself, in the order shown:
        // "notes.txt.xlsx" is TXT and "a.csv.bak" is EXCEL, while ".xls" and ".ppt" also match
        // names containing ".xlsx" or ".pptx".
        if (!string.IsNullOrEmpty(filePath))
        {
            var extention = Path.GetExtension(filePath);
            if (!string.IsNullOrEmpty(vo.FILE_NAME))
            {
                if (!string.IsNullOrEmpty(extention))
                {
                    if (vo.FILE_NAME.Contains(".txt"))
                    {
                        vo.FILE_TYPE_CODE = HlcConst.FILE_TYPE_CODE_TXT; // ファイル形式 テキスト
                    }
                    else if (vo.FILE_NAME.Contains(".xlsx")
                        || vo.FILE_NAME.Contains(".xlsm")
                        || vo.FILE_NAME.Contains(".xls")
                        || vo.FILE_NAME.Contains(".csv"))
                    {
                        vo.FILE_TYPE_CODE = HlcConst.FILE_TYPE_CODE_EXCEL; // ファイル形式 Excel
                    }
                    else if (vo.FILE_NAME.Contains(".ppt")
                        || vo.FILE_NAME.Contains(".pptx"))
                    {
                        vo.FILE_TYPE_CODE = HlcConst.FILE_TYPE_CODE_PPT; // ファイル形式 PowerPoint
                    }
                    else
                    {
                        vo.FILE_TYPE_CODE = HlcConst.FILE_TYPE_CODE_FILE; // ファイル形式 プレーンテキスト　特に問題なければメモ帳で開く
                    }
                }
                else if (vo.FILE_FULL_PATH.Contains("http"))
                {
                    // Reached only when the name has no extension; "http" anywhere in the path
                    // makes it a URL, and any other extensionless name gets the DIR code.
                    vo.FILE_TYPE_CODE = HlcConst.FILE_TYPE_CODE_URL; // ファイル形式 ハイパーリンク　既定ブラウザのデフォルトブラウザ（IE or Chrome）で開く
                }
                else
                {
                    // 拡張子がない場合　別アプリケーションで開く
                    vo.FILE_TYPE_CODE = HlcConst.FILE_TYPE_CODE_DIR;
                }
            }

        }
        
        // An empty FILE_NAME, as for a path ending in a separator, keeps type code 0.
        return vo;
    }


    /// <summary>
    /// ファイル情報からファイルパスを生成する
    /// </summary>
    /// <param name="dbMng"></param>
    /// <param name="fileInfoVO"></param>
    /// <param name="replaceTempDict"></param>
    /// <returns></returns>
    public static string getFilePath(DbMng dbMng, FileInfoVO fileInfoVO, Dictionary<string, string> replaceTempDict)
    {
        // Every key is replaced in both strings in dictionary enumeration order, so a value that
        // contains a later key is replaced again.
        string cmt = fileInfoVO.CMT;
        string path = fileInfoVO.FILE_FULL_PATH;

        foreach (KeyValuePair<string, string> entry in replaceTempDict)
        {
            cmt = cmt.Replace(entry.Key, entry.Value);
            path = path.Replace(entry.Key, entry.Value);
        }

        string filePath = path;

        // For a selected file or folder, the replaced path becomes the title passed to getDirPass,
        // which may prompt to create the folder; any other DIR_TYPE_CODE returns the replaced path
        // unchanged.
        if ((int)FileInfoVO.DIR_TYPE.SELECTED_FILE == fileInfoVO.DIR_TYPE_CODE)
        {
            // 対象ディレクトリのタスク取組ファイル
            filePath = getDirPass(fileInfoVO.DIR_ID, path, true, false);
            // Joins the task folder with the stored FILE_NAME.
            filePath = filePath + Path.DirectorySeparatorChar + fileInfoVO.FILE_NAME;
        }
        else if ((int)FileInfoVO.DIR_TYPE.SELECTED_DIR == fileInfoVO.DIR_TYPE_CODE)
        {
            // 対象ディレクトリ
            filePath = getDirPass(fileInfoVO.DIR_ID, path, true, false);
        }
        return filePath;
    }

    /// <summary>
    /// ファイル情報に対応したアプリケーションでファイルを開く
    /// </summary>
    /// <param name="dbMng"></param>
    /// <param name="fileInfoVO"></param>
    /// <param name="replaceTempDict"></param>
    /// <returns></returns>
    public static string openFile(DbMng dbMng, FileInfoVO fileInfoVO, Dictionary<string, string> replaceTempDict)
    {
        // Stays empty for types that do nothing, for empty clipboard text and for a CREATE_FILE
        // whose text, folder or name is empty.
        string resumeMsg = "";

        string cmt = fileInfoVO.CMT;
        string path = fileInfoVO.FILE_FULL_PATH;

        // Uses the same placeholder replacement as getFilePath; cmt feeds the mail, clipboard and
        // create-file cases.
        foreach (KeyValuePair<string, string> entry in replaceTempDict)
        {
            cmt = cmt.Replace(entry.Key, entry.Value);
            path = path.Replace(entry.Key, entry.Value);
        }

        string fullPathFile = path;

        if ((int)FileInfoVO.DIR_TYPE.SELECTED_FILE == fileInfoVO.DIR_TYPE_CODE)
        {
            // 対象ディレクトリのタスク取組ファイル
            fullPathFile = getDirPass(fileInfoVO.DIR_ID, path, true,false);
            // 作成しなかったフォルダのファイルは開かない
            if (fullPathFile == null) return resumeMsg;
            fullPathFile = fullPathFile + Path.DirectorySeparatorChar + fileInfoVO.FILE_NAME;
        }
        else if ((int)FileInfoVO.DIR_TYPE.SELECTED_DIR == fileInfoVO.DIR_TYPE_CODE)
        {
            // 対象ディレクトリ
            fullPathFile = getDirPass(fileInfoVO.DIR_ID, path, true, false);
        }
        // Six file-like types and HYPER_LINK go to the OS handler; the other cases send mail, fill
        // the clipboard, write a file or open an edit screen.
        switch (fileInfoVO.FILE_TYPE_CODE)
        {
            case (int)FileInfoVO.FILE_TYPE.OTHER_APP:
            case (int)FileInfoVO.FILE_TYPE.PLANE_TEXT:
            case (int)FileInfoVO.FILE_TYPE.EXTERNAL_FILE:
            case (int)FileInfoVO.FILE_TYPE.TEXT:
            case (int)FileInfoVO.FILE_TYPE.EXCEL:
            case (int)FileInfoVO.FILE_TYPE.POWER_POINT:
                DirMng.openFullPathFile(fullPathFile);
                resumeMsg = "ファイルをOpenしました。";
                break;
            case (int)FileInfoVO.FILE_TYPE.MAIL:
                // Mail depends on the isMailLink switch in the shared configVO; when it is off, a
                // dialog is shown and nothing is sent.
                if (HlcCommon.configVO.isMailLink)
                {
                    resumeMsg = "メール下書きを生成しました。" + HlcCommon.sendMail(cmt);
                }
                else
                {
                    MessageBox.Show("メール送信機能は無効です"
                            , "確認"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Asterisk
                    );
                    resumeMsg = "";
                }
                break;
            case (int)FileInfoVO.FILE_TYPE.CLIP_BOAD:
                if (!string.IsNullOrEmpty(cmt)) {
                    // Clipboard access needs an STA thread; an empty cmt leaves both the clipboard
                    // and the message unchanged.
                    Clipboard.SetText(cmt);
                    resumeMsg = "クリップボードに文字列を設定しました。";
                }
                break;
            case (int)FileInfoVO.FILE_TYPE.HYPER_LINK:
                DirMng.openFullPathFile(fullPathFile);
                resumeMsg = "ファイルをOpenしました。";
                break;
            case (int)FileInfoVO.FILE_TYPE.CREATE_FILE:
                // fullPathFile is the output file: WriteAllText creates or overwrites it with cmt
                // and throws if its folder does not exist.
                if (!string.IsNullOrEmpty(fullPathFile))
                {
                    string dirPass = Path.GetDirectoryName(fullPathFile);
                    string fileName = Path.GetFileName(fullPathFile);
                    // フルパスが正確かチェックする。
                    if (!string.IsNullOrEmpty(cmt) && !string.IsNullOrEmpty(dirPass) && !string.IsNullOrEmpty(fileName))
                    {
                        System.IO.File.WriteAllText(fullPathFile, cmt);
                        resumeMsg = "テキストファイルを生成しました。";
                    }
                }
                else
                {
                    resumeMsg="エラー　出力先パスを含めたファイル名を設定してください。";
                }
                break;
            case (int)FileInfoVO.FILE_TYPE.TASK_EDIT:
                int taskID = 0;
                // A non-numeric path leaves 0, which this check rejects, and IDs 0 and 1 are also
                // rejected before any database lookup.
                int.TryParse(path, out taskID);
                if (taskID <= 1 || dbMng.getHlcMain(taskID) == null)
                {
                    MessageBox.Show("存在しないマスターIDが設定されています。"
                            , "エラー"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Error
                    );
                    return "編集画面をOpen時にエラー";
                }
                HlcCommon.openMasterEdit(new EditIfDummy(), dbMng, taskID);
                resumeMsg = "編集画面をOpenしました。";
                break;
            case (int)FileInfoVO.FILE_TYPE.TODAY_EDIT:
                int trxID = 0;
                int.TryParse(path, out trxID);
                if (trxID <= 1 || dbMng.getHlcTrx(trxID) == null)
                {
                    MessageBox.Show("存在しないタスクIDが設定されています。"
                            , "エラー"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Error
                    );
                    return "編集画面をOpen時にエラー";
                }
                HlcCommon.openTrxEdit(new EditIfDummy(), dbMng, trxID);
                resumeMsg = "編集画面をOpenしました。";
                break;
            case (int)FileInfoVO.FILE_TYPE.CONT_EDIT:
                int fileID = 0;
                // Unlike the two cases above, there is no lower bound, so a failed parse looks up
                // ID 0 and is rejected only if getFileInfo returns null for it.
                int.TryParse(path, out fileID);
                FileInfoVO fileInfo = dbMng.getFileInfo(fileID);
                if (fileInfo == null)
                {
                    MessageBox.Show("存在しないコンテンツIDが設定されています。"
                            , "エラー"
                            , MessageBoxButtons.OK
                            , MessageBoxIcon.Error
                    );
                    return "編集画面をOpen時にエラー";
                }
                HlcCommon.openFileEdit(new EditIfDummy(), dbMng, fileInfo);
                resumeMsg = "編集画面をOpenしました。";
                break;
            default:
                break;
        }
        // The count and save happen for every type, including the default case. Only the three
        // edit-error paths and a task file whose folder was not made skip them.
        fileInfoVO.ACCESS_COUNT = fileInfoVO.ACCESS_COUNT + 1;
        dbMng.updateFileInfo(fileInfoVO);
        return resumeMsg;
    }
    /// <summary>
    /// クリップボードから貼りつけたファイルを移動する
    /// </summary>
    /// <param name="id"></param>
    /// <param name="title"></param>
    /// <param name="checkMakeDir"></param>
    /// <param name="isInfo"></param>
    /// <param name="moveFileList"></param>
    public static void moveFile(int id,string title, bool checkMakeDir, bool isInfo, List<string> moveFileList)
    {
        bool Is移動 = false;
        // The question comes before the target folder is resolved; No, the default button, copies,
        // while Cancel or closing the dialog returns with nothing done.
        DialogResult msgResult = MessageBox.Show(
            "ファイルを移動しますか？YES:移動 NO:コピー",
            "確認",
            MessageBoxButtons.YesNoCancel,
            MessageBoxIcon.Warning,
            MessageBoxDefaultButton.Button2
        );
        if (msgResult == DialogResult.Yes)
        {
            Is移動 = true;
        }
        else if (msgResult == DialogResult.No)
        {
            Is移動 = false;
        }
        else if (msgResult == DialogResult.Cancel)
        {
            return;
        }

        // Checked after the question, so a declined create-folder prompt also ends with nothing
        // moved.
        string toDirPass = DirMng.getDirPass(id, title, checkMakeDir, isInfo);
        if (string.IsNullOrEmpty(toDirPass))
        {
            return;
        }
        foreach (string movefileFullPath in moveFileList)
        {
            string fileNme = System.IO.Path.GetFileNameWithoutExtension(movefileFullPath);
            string extension = System.IO.Path.GetExtension(movefileFullPath);

            // On a name clash, "a.txt" becomes "a_1.txt", then "a_2.txt", each built from the
            // original name, until a free name is found.
            string toFileFullPath = toDirPass + Path.DirectorySeparatorChar + fileNme + extension;
            int i = 1;
            while(true)
            {
                if (System.IO.File.Exists(toFileFullPath))
                {
                    toFileFullPath = toDirPass + Path.DirectorySeparatorChar + fileNme + "_" + i.ToString() + extension;
                    i++;
                }
                else
                {
                    if (Is移動)
                    {
                        // Move and Copy errors are not caught: files already handled stay where
                        // they went, and the remaining files are skipped.
                        System.IO.File.Move(movefileFullPath, toFileFullPath);
                    }
                    else
                    {
                        System.IO.File.Copy(movefileFullPath, toFileFullPath);
                    }
                    break;
                }
            }
        }
    }
    /// <summary>
    /// Turns CRLF- or LF-separated lines into FileInfoVOs. A line is only kept as the display name of the
    /// next entry when createFileInfoVO returns -1, which it never does, so every non-empty line
    /// becomes an entry.
    /// </summary>
    public static List<FileInfoVO> getFileInfoList(int dirID, string templateComment)
    {
        List<FileInfoVO> dirVOList = new List<FileInfoVO>();

        // CRLF is listed before LF, so CRLF text splits into lines with no trailing carriage
        // return.
        string[] splits = { "\r\n", "\n" };
        // A null template throws.
        List<string> lineList = templateComment.Split(splits, System.StringSplitOptions.None).ToList();
        string bufName = "";
        foreach (string line in lineList)
        {
            if (!string.IsNullOrEmpty(line))
            {
                // Each line becomes a VO with isTopDirFile and isDir both false, typed by
                // createFileInfoVO from the line's text.
                FileInfoVO vo = DirMng.createFileInfoVO(dirID, line, false, false);
                if (vo.FILE_TYPE_CODE != -1)
                {
                    if (!string.IsNullOrEmpty(bufName))
                    {
                        vo.FILE_NAME = bufName;
                    }
                    dirVOList.Add(vo);
                    bufName = "";
                }
                else
                {
                    bufName = line;
                }
            }
            else
            {
                // An empty line resets the pending name, since line is empty here.
                bufName = line;
            }
        }
        return dirVOList;
    }

}
